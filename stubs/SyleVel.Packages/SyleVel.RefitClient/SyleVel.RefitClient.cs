// Stand-in for namespace SyleVel.RefitClient of the maker's private package SyleVel.RefitClient: only what this library uses.
using System.Net.Http.Headers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Refit;
using SyleVel.RefitClient.Tokens;

namespace SyleVel.RefitClient;

public static class RefitClientServiceCollectionExtensions
{
    public static ApiClientBuilder AddApiClient<T>(this IServiceCollection services) where T : class
    {
        return services.AddApiClient<T>(new RefitSettings { TransportExceptionFactory = (request, exception, cancellationToken) => exception });
    }

    public static ApiClientBuilder AddApiClient<T>(this IServiceCollection services, RefitSettings settings) where T : class
    {
        var name = typeof(T).FullName!;
        var httpClientBuilder = services.AddHttpClient(name);
        var requestBuilder = new Lazy<IRequestBuilder>(() => RequestBuilder.ForType<T>(settings));

        services.AddTransient<T>(sp =>
        {
            var implementationType = typeof(T).Assembly.GetType("Refit.Implementation.Generated+" + typeof(T).Namespace!.Replace(".", "") + typeof(T).Name, true)!;
            var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient(name);
            return (T)Activator.CreateInstance(implementationType, httpClient, requestBuilder.Value)!;
        });

        return new ApiClientBuilder(httpClientBuilder);
    }

    public static AuthenticationProviderBuilder AddAuthenticationProvider<TProvider>(this IServiceCollection services, string name)
        where TProvider : class, IAuthenticationProvider
    {
        services.AddHttpClient();
        var registration = new AuthenticationProviderRegistration(name, typeof(TProvider));
        services.AddSingleton(registration);
        return new AuthenticationProviderBuilder(services, registration);
    }
}

public class ApiClientBuilder
{
    public ApiClientBuilder(IHttpClientBuilder httpClientBuilder)
    {
        HttpClientBuilder = httpClientBuilder;
    }

    public IHttpClientBuilder HttpClientBuilder { get; }

    public ApiClientBuilder SetOptions(IConfiguration configuration, string configurationKey)
    {
        HttpClientBuilder.ConfigureHttpClient(client => client.BaseAddress = new Uri(configuration[$"{configurationKey}:BaseAddress"]!));
        return this;
    }

    public ApiClientBuilder SetAuthenticationProvider(string name)
    {
        HttpClientBuilder.AddHttpMessageHandler(sp => new AuthenticationHandler(sp, name));
        return this;
    }
}

public interface IAuthenticationProvider
{
    Task<AccessToken> GetAccessTokenAsync(object options, CancellationToken cancellationToken);
}

public class AuthenticationProviderRegistration
{
    public AuthenticationProviderRegistration(string name, Type providerType)
    {
        Name = name;
        ProviderType = providerType;
    }

    public string Name { get; }

    public Type ProviderType { get; }

    public Type? TokenStorageProviderType { get; set; }

    public Func<IServiceProvider, Task<object>>? OptionsFactory { get; set; }

    public async Task<string> GetAccessTokenAsync(IServiceProvider serviceProvider, CancellationToken cancellationToken)
    {
        var storage = (ITokenStorageProvider)serviceProvider.GetRequiredService(TokenStorageProviderType!);
        var token = await storage.GetTokenAsync(Name);
        if (token != null && token.ExpiresAt > DateTimeOffset.UtcNow)
            return token.Value;

        var options = await OptionsFactory!(serviceProvider);
        var provider = (IAuthenticationProvider)ActivatorUtilities.CreateInstance(serviceProvider, ProviderType);
        token = await provider.GetAccessTokenAsync(options, cancellationToken);
        await storage.SetTokenAsync(Name, token);
        return token.Value;
    }
}

public class AuthenticationProviderBuilder
{
    private readonly AuthenticationProviderRegistration _registration;

    public AuthenticationProviderBuilder(IServiceCollection services, AuthenticationProviderRegistration registration)
    {
        Services = services;
        _registration = registration;
    }

    public IServiceCollection Services { get; }

    public AuthenticationProviderBuilder SetTokenStorageProvider<T>() where T : class, ITokenStorageProvider
    {
        Services.TryAddSingleton<T>();
        _registration.TokenStorageProviderType = typeof(T);
        return this;
    }

    public AuthenticationProviderBuilder SetOptions<TOptions>(IConfigurationSection configurationSection) where TOptions : class, new()
    {
        _registration.OptionsFactory = _ => Task.FromResult<object>(configurationSection.Get<TOptions>() ?? new TOptions());
        return this;
    }

    public AuthenticationProviderBuilder SetOptions<TOptions>(Func<IServiceProvider, TOptions, Task> configureOptions) where TOptions : class, new()
    {
        _registration.OptionsFactory = async sp =>
        {
            var options = new TOptions();
            await configureOptions(sp, options);
            return options;
        };
        return this;
    }
}

public class AuthenticationHandler : DelegatingHandler
{
    private readonly IServiceProvider _serviceProvider;
    private readonly string _name;

    public AuthenticationHandler(IServiceProvider serviceProvider, string name)
    {
        _serviceProvider = serviceProvider;
        _name = name;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var registration = _serviceProvider.GetServices<AuthenticationProviderRegistration>().Last(r => r.Name == _name);
        var token = await registration.GetAccessTokenAsync(_serviceProvider, cancellationToken);
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return await base.SendAsync(request, cancellationToken);
    }
}

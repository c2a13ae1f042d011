/*
 * Runs the LorsaRio API in the same process and builds client-side service containers that talk to
 * it. StartAsync must come first, because BaseAddress is read from the app only after it has
 * started, and every configuration value below points at that address. Registrations puts together
 * in-memory configuration and the client registrations. Services builds that into a provider, and
 * LoginAsync also signs in the test user before handing the provider back.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;

namespace SyleVel.LorsaRio.Shared.Client.Tests;

public sealed class BackEnd : IAsyncDisposable
{
    public const string UserName = "jdoe";
    public const string Password = "Secret#2026";

    private BackEnd(WebApplication api, string baseAddress)
    {
        Api = api;
        BaseAddress = baseAddress;
    }

    public WebApplication Api { get; }

    public string BaseAddress { get; }

    /// <summary>
    /// Binding to port 0 lets the operating system pick a free port, so parallel test hosts do not
    /// clash.
    /// </summary>
    public static async Task<BackEnd> StartAsync()
    {
        var api = global::LorsaRio.Api.Program.Create(["--urls", "http://127.0.0.1:0"]);
        await api.StartAsync();
        return new BackEnd(api, global::LorsaRio.Api.Program.BaseAddress(api));
    }

    public ServiceProvider Services(bool clientSecret = true, Dictionary<string, string> settings = null)
    {
        return Registrations(clientSecret, settings).BuildServiceProvider();
    }

    /// <summary>
    /// The same provider is returned, so the test goes on using the container that the login ran
    /// in. A failed login fails the test here.
    /// </summary>
    public async Task<ServiceProvider> LoginAsync(bool clientSecret = true, Dictionary<string, string> settings = null)
    {
        var services = Services(clientSecret, settings);
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = UserName;
        login.RequestModel.Password = Password;
        Assert.True(await login.LoginAsync("NGIC"));
        return services;
    }

    /// <summary>
    /// A null settings dictionary counts as empty. A matching key replaces the default value and a
    /// new key is added. Passing false for clientSecret stores null for the secret. Each call
    /// builds a new, independent collection.
    /// </summary>
    public IServiceCollection Registrations(bool clientSecret = true, Dictionary<string, string> settings = null)
    {
        const string authentication = "SyleVel.RefitClient.Identity.ClientCredentials.AuthenticationOptions";
        var values = new Dictionary<string, string>
        {
            ["ApiClient.ILorsaRioClient:BaseAddress"] = BaseAddress,
            ["ApiClient.ILorsaRioClient:Resiliency:AllowRetry"] = "false",
            ["ApiClient.ILorsaRioClient:Resiliency:ThrowExceptionsByDefault"] = "false",
            [$"{authentication}:Instance"] = BaseAddress,
            [$"{authentication}:ClientId"] = "lorsario-tests",
            [$"{authentication}:ClientSecret"] = clientSecret ? "tests-secret" : null,
            [$"{authentication}:Scopes"] = "lorsario.api",
            ["ClientType"] = "Tests",
            ["FeatureManagement:RateManualRouting"] = "true",
            ["FeatureManagement:CompanyContactInfo"] = "true",
        };
        foreach (var setting in settings ?? [])
        {
            values[setting.Key] = setting.Value;
        }

        var configuration = new ConfigurationBuilder().AddInMemoryCollection(values).Build();
        return new ServiceCollection()
            .AddLogging()
            .AddStateManagement<InMemoryStateManager, InMemoryStateManager>()
            .AddLorsaRioApiClient(configuration);
    }

    /// <summary>
    /// Only the host is disposed. Providers from Services or LoginAsync belong to the caller.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        await Api.DisposeAsync();
    }
}

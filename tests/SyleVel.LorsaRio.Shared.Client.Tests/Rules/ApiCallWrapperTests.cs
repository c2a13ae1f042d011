/*
 * Checks the retry and exception rules of ApiCallWrapper, building it from an in-memory
 * configuration whose keys all sit under the Resiliency prefix. Most tests pass a delegate that
 * counts its own calls and fails, so the count shows how many attempts the wrapper made. The last
 * test goes through the real container against a port known to be closed, and counts outgoing HTTP
 * requests with a delegating handler.
 */
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging.Abstractions;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using Xunit;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Rules;

public class ApiCallWrapperTests
{
    /// <summary>
    /// Configuration section prefix prepended to every setting passed to Wrapper, e.g.
    /// "RetryCount=2" becomes "ApiClient.ILorsaRioClient:Resiliency:RetryCount" with value "2".
    /// </summary>
    private const string Resiliency = "ApiClient.ILorsaRioClient:Resiliency:";

    /// <summary>
    /// Each setting must contain exactly one '='; p[0] is the key and p[1] the value. With no
    /// settings the configuration is empty.
    /// </summary>
    private static ApiCallWrapper Wrapper(params string[] settings)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(settings.Select(s => s.Split('='))
                .Select(p => new KeyValuePair<string, string?>(Resiliency + p[0], p[1])))
            .Build();
        return new ApiCallWrapper(configuration, NullLogger<IApiCallWrapper>.Instance);
    }

    /// <summary>
    /// Rows: retries allowed with RetryCount 2 gives 1 + 2 = 3 calls; RetryCount 1 on a slow
    /// network gives 2; retryOnException false or AllowRetry false gives a single call.
    /// </summary>
    [Theory]
    [InlineData("true", true, false, "2", 3)]
    [InlineData("true", true, true, "1", 2)]
    [InlineData("true", false, false, "2", 1)]
    [InlineData("false", true, false, "2", 1)]
    public async Task Retries_only_when_allowed_and_up_to_the_retry_count(
        string allowRetry, bool retryOnException, bool slowNetwork, string retryCount, int expectedCalls)
    {
        var wrapper = Wrapper("AllowRetry=" + allowRetry, "RetryCount=" + retryCount, "ThrowExceptionsByDefault=false");
        var calls = 0;

        var result = await wrapper.ExAsync<string>(() =>
        {
            calls++;
            throw new HttpRequestException("down");
        }, retryOnException, isOnSlowNetwork: slowNetwork);

        // Throwing is off by default here, so after the last failure the wrapper returns null
        // instead of rethrowing.
        Assert.Null(result);
        Assert.Equal(expectedCalls, calls);
    }

    [Fact]
    public async Task A_retry_that_succeeds_returns_its_result()
    {
        var wrapper = Wrapper("AllowRetry=true", "RetryCount=2", "ThrowExceptionsByDefault=false");
        var calls = 0;

        // The first call throws and the second returns "policy", so one retry is enough and the
        // count stops at 2.
        var result = await wrapper.ExAsync(() => ++calls == 1
            ? throw new HttpRequestException("blip")
            : Task.FromResult("policy"));

        Assert.Equal("policy", result);
        Assert.Equal(2, calls);
    }

    /// <summary>
    /// Rows: with no settings and with ThrowExceptionsByDefault true the exception surfaces; with
    /// only AllowRetry=false it is swallowed; a per-call throwExceptions of true overrides a
    /// default of false. The first row's params array is empty.
    /// </summary>
    [Theory]
    [InlineData(false, true)]
    [InlineData(false, false, "AllowRetry=false")]
    [InlineData(false, true, "ThrowExceptionsByDefault=true")]
    [InlineData(true, true, "ThrowExceptionsByDefault=false")]
    public async Task An_exception_returns_null_unless_throwing_is_set_by_default_or_per_call(
        bool throwPerCall, bool expectThrow, params string[] settings)
    {
        var wrapper = Wrapper(settings);
        // Wrapped in a Func so the same call can be passed to ThrowsAsync or awaited directly.
        Func<Task<string>> call = () => wrapper.ExAsync<string>(
            () => throw new InvalidOperationException("refused"), throwExceptions: throwPerCall);

        if (expectThrow)
            await Assert.ThrowsAsync<InvalidOperationException>(call);
        else
            Assert.Null(await call());
    }

    [Fact]
    public async Task The_call_without_a_result_retries_and_swallows_the_same_way()
    {
        var wrapper = Wrapper("AllowRetry=true", "RetryCount=1", "ThrowExceptionsByDefault=false");
        var calls = 0;

        // Uses the overload without a result; RetryCount 1 gives 2 calls and, with throwing off,
        // the awaited call completes without an exception.
        await wrapper.ExAsync(() =>
        {
            calls++;
            return Task.FromException(new HttpRequestException("down"));
        });

        Assert.Equal(2, calls);
    }

    [Fact]
    public async Task An_unreachable_back_end_is_retried_then_thrown_from_the_container_clients()
    {
        await using var backEnd = await BackEnd.StartAsync();
        // Port 0 lets the OS pick a free port; stopping the listener right away leaves an address
        // that refuses connections.
        var closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        var port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        var attempts = new Attempts();
        var registrations = backEnd.Registrations(settings: new()
        {
            ["ApiClient.ILorsaRioClient:BaseAddress"] = $"http://127.0.0.1:{port}",
            [Resiliency + "AllowRetry"] = "true",
            [Resiliency + "RetryCount"] = "2",
            [Resiliency + "ThrowExceptionsByDefault"] = "true",
        });
        // Adds the counting handler to the HTTP client options named after IAccountApi's full
        // name, so only requests of that client are counted.
        registrations.Configure<HttpClientFactoryOptions>(typeof(IAccountApi).FullName,
            options => options.HttpMessageHandlerBuilderActions.Add(builder => builder.AdditionalHandlers.Add(attempts)));
        using var services = registrations.BuildServiceProvider();

        await Assert.ThrowsAsync<HttpRequestException>(() => services.GetRequiredService<ILoginService>()
            .LoginUserAsync(new LoginRequestModel { UserName = BackEnd.UserName, Password = BackEnd.Password }));
        // One first attempt plus RetryCount 2 retries makes 3 requests, after which
        // ThrowExceptionsByDefault makes the HttpRequestException reach the caller.
        Assert.Equal(3, attempts.Count);
    }

    /// <summary>
    /// Counts each request that passes through the handler pipeline, then forwards it unchanged.
    /// </summary>
    private sealed class Attempts : DelegatingHandler
    {
        public int Count;

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Count++;
            return base.SendAsync(request, cancellationToken);
        }
    }
}

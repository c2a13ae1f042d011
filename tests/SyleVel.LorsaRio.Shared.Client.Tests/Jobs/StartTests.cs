/*
 * Starts a fresh BackEnd for each test and builds the client container from it, with and without a
 * client secret, to check the whole login path. One test resolves every service type registered
 * from the client's own namespaces. The other two log in through the login view model, good and
 * wrong password, and read the session store to see what a login leaves behind or withholds.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class StartTests
{
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task EveryRegistrationResolves(bool clientSecret)
    {
        // Declared before the provider, so the provider is disposed first and the back end last,
        // asynchronously.
        await using var backEnd = await BackEnd.StartAsync();
        var registrations = backEnd.Registrations(clientSecret);
        using var services = registrations.BuildServiceProvider();

        // Open generic definitions are dropped because GetRequiredService cannot build them
        // without type arguments. Distinct folds service types registered more than once into one
        // check.
        var own = registrations
            .Where(r => r.ServiceType.Namespace!.StartsWith("SyleVel.LorsaRio.Shared.Client") && !r.ServiceType.IsGenericTypeDefinition)
            .Select(r => r.ServiceType)
            .Distinct()
            .ToList();

        // Guards against the filter silently matching little or nothing, which would let the
        // resolve check pass with almost no work.
        Assert.True(own.Count > 90);
        Assert.All(own, type => Assert.NotNull(services.GetRequiredService(type)));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task LoginLeavesPoliciesAndBillingInSession(bool clientSecret)
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services(clientSecret);
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = BackEnd.UserName;
        login.RequestModel.Password = BackEnd.Password;

        // The bool result is the login outcome; the session reads below only make sense after it
        // returns true.
        Assert.True(await login.LoginAsync("NGIC"));

        var session = services.GetRequiredService<StateManagerContainer>().Session;
        var current = await session.GetAsync<PolicyModel>(StateKey.Policy(PolicyTerm.Current));
        // The prior term is read through the IPolicy interface rather than PolicyModel, so the
        // session must hand back a value usable as that interface.
        var prior = await session.GetAsync<IPolicy>(StateKey.Policy(PolicyTerm.Prior));
        var billing = await session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(PolicyTerm.Current));
        // Compares three fields at once as a tuple; the expected values must match what BackEnd
        // serves for its known user.
        Assert.Equal(("AUT0000001", 1001, 2), (current.PolicyNumber, current.PolicyId, current.Vehicles.Count));
        Assert.Equal(1000, prior.PolicyId);
        Assert.Equal(150m, billing.AmountDue);
        Assert.Equal("8005550123", await session.GetAsync<string>(StateKey.CompanyContactNumber));
    }

    [Fact]
    public async Task LoginWithWrongPasswordFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = BackEnd.UserName;
        login.RequestModel.Password = "wrong";

        Assert.False(await login.LoginAsync("NGIC"));

        // Exactly one message is expected, so a second error added on failure would break this
        // assertion.
        Assert.Equal(["The user name or password is incorrect."], login.Messages);
        // A failed login must leave no User entry in the session.
        Assert.False(await services.GetRequiredService<StateManagerContainer>().Session.HasKeyAsync(StateKey.User));
    }
}

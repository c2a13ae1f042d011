/*
 * Exercises the client's login paths against a back end that each test starts for itself: password
 * login with remember-me, brand and policy checks during login, single sign-on, an agent logging
 * in as the insured, and the quick-pay and quick-docs logins. Each test resolves view models or
 * services from a provider built on that back end. It then checks their return values and messages
 * and the keys written to local or session state. View models resolved from one provider see the
 * same stored state, as the second login view model reading the saved user name shows. Until is a
 * polling helper that the register tests also use for work a view model starts in the background.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class AccountLoginTests
{
    [Fact]
    public async Task RememberMePrefillsTheUserNameOnTheNextVisit()
    {
        // await using disposes the back end when the test returns, and because using declarations
        // are disposed in reverse order, the service provider below is disposed first.
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = BackEnd.UserName;
        login.RequestModel.Password = BackEnd.Password;
        // RememberMe is what makes a successful LoginAsync keep the user name for a later
        // InitializeAsync.
        login.RequestModel.RememberMe = true;
        Assert.True(await login.LoginAsync("NGIC"));

        // A second view model from the same provider stands for the next visit; its request model
        // only gets the user name back through InitializeAsync.
        var next = services.GetRequiredService<ILoginViewModel>();
        await next.InitializeAsync();

        // Comparing tuples checks the user name and the flag in one assertion and reports both on
        // failure.
        Assert.Equal((BackEnd.UserName, true), (next.RequestModel.UserName, next.RequestModel.RememberMe));
    }

    [Fact]
    public async Task RememberMeOlderThanThirtyDaysIsForgotten()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        // The remember-me entry is written straight to local state with a LastLogin 31 days back,
        // one day past the thirty-day limit, so InitializeAsync must treat it as expired.
        var local = services.GetRequiredService<StateManagerContainer>().Local;
        await local.SetAsync(StateKey.RememberMe, new RememberMeModel { LastLogin = DateTime.Now.AddDays(-31), UserName = BackEnd.UserName });
        var login = services.GetRequiredService<ILoginViewModel>();

        await login.InitializeAsync();

        // An expired entry leaves the user name empty and is also deleted from local state, not
        // just ignored.
        Assert.Null(login.RequestModel.UserName);
        Assert.False(await local.HasKeyAsync(StateKey.RememberMe));
    }

    [Fact]
    public async Task LoginOnTheAlternateBrandWarnsAndKeepsTheCompanyNumber()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var login = services.GetRequiredService<ILoginViewModel>();
        // These credentials belong to an account whose policy the assertions below place on the
        // alternate brand.
        login.RequestModel.UserName = "acmefleet";
        login.RequestModel.Password = "Fleet#2026Acme";

        // The login succeeds even though the policy is served by another app; the mismatch only
        // adds a warning.
        Assert.True(await login.LoginAsync("NGIC"));

        var session = services.GetRequiredService<StateManagerContainer>().Session;
        Assert.Equal(["Custom360"], login.RelatedApps.Select(a => a.ApplicationName));
        // The warning is the shared string with the other app's name appended, and it is the only
        // message.
        Assert.Equal([SharedStrings.Get("Warning:AlternateAppName") + "Custom360"], login.Messages);
        // After login the session holds the current-term policy and the company contact number.
        Assert.Equal("CAU0000001", (await session.GetAsync<IPolicy>(StateKey.Policy(PolicyTerm.Current))).PolicyNumber);
        Assert.Equal("8005550160", await session.GetAsync<string>(StateKey.CompanyContactNumber));
    }

    [Fact]
    public async Task LoginOnAnAppThatDoesNotServeThePolicyIsRefused()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = BackEnd.UserName;
        login.RequestModel.Password = BackEnd.Password;

        // The app name given here does not serve the back-end user's policy, so LoginAsync returns
        // false.
        Assert.False(await login.LoginAsync("Sylevel"));

        // RelatedApps lists the apps that do serve the policy, in this order, so the user can be
        // pointed to one of them.
        Assert.Equal(["NGIC", "Custom360"], login.RelatedApps.Select(a => a.ApplicationName));
        Assert.Equal([SharedStrings.Get("Error:UnsupportedPolicy")], login.Messages);
        // A refused login leaves no authenticated user in session.
        Assert.False(await services.GetRequiredService<StateManagerContainer>().Session.HasKeyAsync(StateKey.User));
    }

    [Fact]
    public async Task LoginFilterRefusesPoliciesOfTheFilteredState()
    {
        await using var backEnd = await BackEnd.StartAsync();
        // These configuration keys turn the LoginFilter feature on through a filter named
        // PolicyProperty with a State parameter, so a policy in that state is refused even on an
        // app that would otherwise accept it.
        using var services = backEnd.Services(settings: new()
        {
            ["FeatureManagement:LoginFilter:EnabledFor:0:Name"] = "PolicyProperty",
            ["FeatureManagement:LoginFilter:EnabledFor:0:Parameters:State"] = "OH",
        });
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = BackEnd.UserName;
        login.RequestModel.Password = BackEnd.Password;

        Assert.False(await login.LoginAsync("NGIC"));

        Assert.Equal([SharedStrings.Get("Error:UnsupportedPolicy")], login.Messages);
        Assert.False(await services.GetRequiredService<StateManagerContainer>().Session.HasKeyAsync(StateKey.User));
    }

    [Fact]
    public async Task CompanyContactInfoOfAnUnknownRateManualFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        // An unknown rate manual comes back as a failed response carrying the back end's message,
        // not as an exception.
        var response = await services.GetRequiredService<ICompanyContactInfoService>().Get(99);

        Assert.False(response.Successful);
        Assert.Equal(["No contact information for this rate manual."], response.Messages);
    }

    [Fact]
    public async Task SingleSignOnLogsTheMemberIn()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var singleSignOn = services.GetRequiredService<ISingleSignOnViewModel>();

        // A rejected token returns false, and the next call on the same view model with a good
        // token still succeeds.
        Assert.False(await singleSignOn.SingleSignOnAsync(new() { AccessToken = "expired-token", InstanceId = "member-portal" }));
        Assert.True(await singleSignOn.SingleSignOnAsync(new() { AccessToken = "sso-jdoe-token", InstanceId = "member-portal" }));

        var session = services.GetRequiredService<StateManagerContainer>().Session;
        var user = await session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // Single sign-on stores the member's user name and policy number, and its claims combine
        // the Insured and SSO flags.
        Assert.Equal((BackEnd.UserName, "AUT0000001", UserClaim.Insured | UserClaim.SSO), (user.UserName, user.PolicyNumber, user.Claims));
        Assert.Equal(1001, (await session.GetAsync<IPolicy>(StateKey.Policy(PolicyTerm.Current))).PolicyId);
    }

    [Fact]
    public async Task SingleSignOnQuickPayLogsInWithThePolicyOfTheToken()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        Assert.True(await services.GetRequiredService<ISingleSignOnViewModel>().SingleSignOnQuickPayAsync(new() { AccessToken = "sso-jdoe-token", InstanceId = "member-portal" }));

        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // The quick-pay variant stores a fixed quick-pay user name instead of the member's and
        // adds the QuickPay flag, keeping the policy number from the token.
        Assert.Equal(("CSSQuickPay", "AUT0000001", UserClaim.Insured | UserClaim.QuickPay | UserClaim.SSO), (user.UserName, user.PolicyNumber, user.Claims));
    }

    [Fact]
    public async Task AgentLogsInAsTheInsured()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        Assert.True(await services.GetRequiredService<ISingleSignOnViewModel>().LoginAsInsuredAsync(new() { AccessToken = "agent-4711-token", InstanceId = "agent-portal" }));

        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // The agent path stores the insured's user name but only the InternalAgent claim, together
        // with the agent's employee number.
        Assert.Equal((BackEnd.UserName, 4711, UserClaim.InternalAgent), (user.UserName, user.EmployeeNumber, user.Claims));
    }

    [Fact]
    public async Task SingleSignOnWithAnUnknownTokenFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var request = new SingleSignOnRequestModel { AccessToken = "expired-token", InstanceId = "member-portal" };

        // Calling the login service directly exposes the failure message; the two view-model paths
        // below must also refuse the same token and store no user.
        var login = await services.GetRequiredService<ILoginService>().SingleSignOnAsync(request);

        Assert.False(login.Successful);
        Assert.Equal([SharedStrings.Get("Error:Generic")], login.Messages);
        Assert.False(await services.GetRequiredService<ISingleSignOnViewModel>().SingleSignOnQuickPayAsync(request));
        Assert.False(await services.GetRequiredService<ISingleSignOnViewModel>().LoginAsInsuredAsync(request));
        Assert.False(await services.GetRequiredService<StateManagerContainer>().Session.HasKeyAsync(StateKey.User));
    }

    [Fact]
    public async Task QuickPayAndQuickDocsLogInWithPolicyNumberAndLastName()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        // Quick pay logs in with a policy number and a last name; no password is involved.
        var quickPay = services.GetRequiredService<IQuickPayLoginViewModel>();
        quickPay.RequestModel.PolicyNumber = "AUT0000001";
        quickPay.RequestModel.LastName = "Doe";

        Assert.True(await quickPay.LoginAsync("NGIC"));
        var payer = await session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        Assert.Equal(("CSSQuickPay", "AUT0000001", UserClaim.Insured | UserClaim.QuickPay), (payer.UserName, payer.PolicyNumber, payer.Claims));
        Assert.Equal(1001, (await session.GetAsync<IPolicy>(StateKey.Policy(PolicyTerm.Current))).PolicyId);

        var quickDocs = services.GetRequiredService<IQuickPayLoginViewModel>();
        // The second view model takes the same request model instance, and after LoginDocsAsync
        // the stored user carries all three flags, QuickDocs included.
        quickDocs.RequestModel = quickPay.RequestModel;
        Assert.True(await quickDocs.LoginDocsAsync("NGIC"));
        Assert.Equal(UserClaim.Insured | UserClaim.QuickPay | UserClaim.QuickDocs, (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).Claims);
    }

    [Fact]
    public async Task QuickPayWithTheWrongLastNameFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var quickPay = services.GetRequiredService<IQuickPayLoginViewModel>();
        quickPay.RequestModel.PolicyNumber = "AUT0000001";
        quickPay.RequestModel.LastName = "Smith";

        Assert.False(await quickPay.LoginAsync("NGIC"));

        // A name mismatch shows the back end's message and stores no user.
        Assert.Equal(["The name does not match the policy."], quickPay.Messages);
        Assert.False(await services.GetRequiredService<StateManagerContainer>().Session.HasKeyAsync(StateKey.User));
    }

    /// <summary>
    /// Polls a condition for view-model work that runs in the background, since the tests have no
    /// task to await for it.
    /// </summary>
    internal static async Task Until(Func<bool> condition)
    {
        // The loop checks first and stops as soon as the condition holds, so it waits at most 100
        // delays of 50 ms, about five seconds.
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }

        // The final check turns a timeout into an ordinary assertion failure instead of returning
        // quietly.
        Assert.True(condition());
    }
}

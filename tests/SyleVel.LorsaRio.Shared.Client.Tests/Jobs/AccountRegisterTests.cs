/*
 * Runs the client's account register, password reset, account lookup and password encryption flows
 * against a back end started fresh for each test. Each test builds a service container from that
 * back end, resolves a view model or service, and sets its request model. It then checks the
 * returned flags, the Messages list or the session state. Both the back end and the container are
 * disposed when the test ends, so accounts a test registers or passwords it changes do not reach
 * other tests.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Register;
using SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class AccountRegisterTests
{
    [Fact]
    public async Task TypingATenCharacterPolicyNumberLooksUpItsType()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var register = services.GetRequiredService<IRegisterViewModel>();
        // Initialize runs before the policy number is set because the test only sets the property
        // and then expects a type lookup to follow from that change.
        register.Initialize();

        register.RequestModel.PolicyNumber = "CAU0000001";

        // The lookup result arrives asynchronously, so the test waits on the condition instead of
        // asserting at once.
        await AccountLoginTests.Until(() => register.RequestModel.PolicyType == PolicyTypeEnum.Commercial);
    }

    [Fact]
    public async Task TypingAnUnknownPolicyNumberShowsWhy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var register = services.GetRequiredService<IRegisterViewModel>();
        register.Initialize();

        register.RequestModel.PolicyNumber = "CAU9999999";

        // The expected text is the same as the back end's policy-not-found message, so the client
        // is expected to show the back end's reason as it was sent.
        await AccountLoginTests.Until(() => register.Messages.SequenceEqual(["The policy was not found."]));
    }

    [Fact]
    public async Task RegisteredAccountCanLogIn()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var register = services.GetRequiredService<IRegisterViewModel>();
        register.RequestModel.PolicyNumber = "AUT0000001";
        register.RequestModel.LastName = "Doe";
        // The date must match the policy's stored date of birth; the back end compares it as
        // month/day/year text.
        register.RequestModel.DateOfBirth = new DateTime(1980, 4, 12);
        register.RequestModel.UserName = "janedoe2";
        register.RequestModel.Password = "Summer#2026ab";

        Assert.True(await register.ValidateRegistrationInfoAsync("NGIC"));
        Assert.True(await register.RegisterUserAsync("NGIC"));

        var login = services.GetRequiredService<ILoginViewModel>();
        // Carrying the register model over makes the login use the user name and password that
        // were just registered.
        login.RequestModel = register.RequestModel.AsLoginRequestModel();
        Assert.True(await login.LoginAsync("NGIC"));
        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // The email is never typed in; the back end copies it from the policy's contact
        // information onto the new account, so it comes back through the session user.
        Assert.Equal(("janedoe2", "AUT0000001", "jane.doe@example.com"), (user.UserName, user.PolicyNumber, user.EmailAddress));
    }

    [Fact]
    public async Task RegisteringWithAWrongBirthDateOrATakenUserNameFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var register = services.GetRequiredService<IRegisterViewModel>();
        register.RequestModel.PolicyNumber = "AUT0000001";
        register.RequestModel.LastName = "Doe";
        // Month and day are swapped from the matching 12 April 1980, so the identity check should
        // fail on the date alone.
        register.RequestModel.DateOfBirth = new DateTime(1980, 12, 4);
        register.RequestModel.UserName = "janedoe2";
        register.RequestModel.Password = "Summer#2026ab";

        Assert.False(await register.ValidateRegistrationInfoAsync());
        Assert.Equal(["The last name or date of birth does not match the policy."], register.Messages);

        register.RequestModel.DateOfBirth = new DateTime(1980, 4, 12);
        // The date is corrected first so the identity check passes and the taken user name is the
        // only reason left. The back end checks identity before user names, so the order matters.
        register.RequestModel.UserName = BackEnd.UserName;
        Assert.False(await register.RegisterUserAsync());
        Assert.Equal(["The user name is already taken."], register.Messages);
    }

    [Fact]
    public async Task ResetPasswordLetsTheUserLogInWithTheNewPassword()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var reset = services.GetRequiredService<IResetPasswordViewModel>();
        reset.Initialize();
        reset.RequestModel.PolicyNumber = "AUT0000001";
        // The reset flow waits for the looked-up Personal type before filling in the last name and
        // date of birth that a personal policy is checked by.
        await AccountLoginTests.Until(() => reset.RequestModel.PolicyType == PolicyTypeEnum.Personal);
        reset.RequestModel.UserName = BackEnd.UserName;
        reset.RequestModel.LastName = "Doe";
        reset.RequestModel.DateOfBirth = new DateTime(1980, 4, 12);
        reset.RequestModel.Password = "Winter#2027cd";

        Assert.True(await reset.ResetPasswordAsync("NGIC"));

        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = BackEnd.UserName;
        login.RequestModel.Password = "Winter#2027cd";
        Assert.True(await login.LoginAsync("NGIC"));
    }

    [Fact]
    public async Task FailedResetGivesTheReason()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var reset = services.GetRequiredService<IResetPasswordViewModel>();
        reset.RequestModel.PolicyNumber = "AUT0000001";
        // Without Initialize no lookup runs, so the type is set by hand.
        reset.RequestModel.PolicyType = PolicyTypeEnum.Personal;
        reset.RequestModel.UserName = BackEnd.UserName;
        // Only the last name is wrong; the date matches the policy.
        reset.RequestModel.LastName = "Roe";
        reset.RequestModel.DateOfBirth = new DateTime(1980, 4, 12);
        reset.RequestModel.Password = "Winter#2027cd";

        Assert.False(await reset.ResetPasswordAsync());
        // Asking for the reason still yields false, but it fills Messages with the back end's
        // mismatch text, which is checked below.
        Assert.False(await reset.GetResetFailureReason());

        Assert.Equal(["The last name or date of birth does not match the policy."], reset.Messages);
    }

    [Fact]
    public async Task CheckForMultipleAccountsCountsTheAccountsOfThePolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var reset = services.GetRequiredService<IResetPasswordViewModel>();
        reset.RequestModel.PolicyNumber = "CAU0000001";

        // The back end answers true only when more than one account holds the policy, so
        // CAU0000001 is expected to have at least two holders and AUT0000001 at most one.
        Assert.True(await reset.CheckForMultipleAccounts());

        reset.RequestModel.PolicyNumber = "AUT0000001";
        Assert.False(await reset.CheckForMultipleAccounts());
    }

    [Fact]
    public async Task CheckForMultipleAccountsOfAnUnknownPolicyFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var reset = services.GetRequiredService<IResetPasswordViewModel>();
        reset.RequestModel.PolicyNumber = "AUT9999999";

        Assert.False(await reset.CheckForMultipleAccounts());

        // For an unknown policy the back end replies Not Found with no message, so the client is
        // expected to fall back to its generic error text.
        Assert.Equal([SharedStrings.Get("Error:Generic")], reset.Messages);
    }

    [Fact]
    public async Task AccountLookupFindsTheUserNameOfAPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var lookup = services.GetRequiredService<IAccountLookupService>();

        // The back end returns the user name of the first account holding the policy as plain
        // text.
        Assert.Equal(BackEnd.UserName, (await lookup.GetUserNameByPolicyNumberAsync("HOM0000001")).Value);

        var unknown = await lookup.GetUserNameByPolicyNumberAsync("HOM9999999");
        Assert.False(unknown.Successful);
        Assert.Equal([SharedStrings.Get("Error:Generic")], unknown.Messages);
    }

    [Fact]
    public async Task EncryptedPasswordDecryptsToTheRawPassword()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var sent = new List<HttpRequestMessage>();
        // ConfigureHttpClientDefaults adds the recorder to every HttpClient the container creates,
        // so all calls made by both services are captured.
        using var services = backEnd.Registrations()
            .ConfigureHttpClientDefaults(client => client.AddHttpMessageHandler(() => new Recorder(sent)))
            .BuildServiceProvider();

        var encrypted = await services.GetRequiredService<IAccountService>().EncryptPasswordAsync(BackEnd.Password);

        Assert.NotEqual(BackEnd.Password, encrypted);
        Assert.Equal(BackEnd.Password, await services.GetRequiredService<ILoginService>().DecryptPasswordAsync(encrypted));
        // Query strings are unescaped before the search so that percent-encoded characters still
        // match. Neither the password nor its encrypted form may appear in any query string.
        Assert.DoesNotContain(sent, r => Uri.UnescapeDataString(r.RequestUri.Query).Contains(BackEnd.Password) || Uri.UnescapeDataString(r.RequestUri.Query).Contains(encrypted));
    }

    /// <summary>
    /// Recorder keeps each outgoing request and then hands it on unchanged. Calling base is what
    /// lets the request reach the back end.
    /// </summary>
    private sealed class Recorder(List<HttpRequestMessage> sent) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            sent.Add(request);
            return base.SendAsync(request, cancellationToken);
        }
    }

    [Fact]
    public async Task EncryptingAnEmptyPasswordGivesNothing()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        // The back end rejects an empty body with Bad Request, and the client is expected to turn
        // that into null rather than an empty string.
        Assert.Null(await services.GetRequiredService<IAccountService>().EncryptPasswordAsync(""));
    }
}

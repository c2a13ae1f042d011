/*
 * Covers the claims, documents, chat and e-signature features against a started back end. Tests
 * log in either as the default user through BackEnd.LoginAsync or as a second user through
 * HomeLoginAsync. The second user's default policy is a home policy rather than an auto one. Each
 * feature has a success test that pins the exact values returned and a failure test for an unknown
 * policy, token or user. Portal tokens and document downloads come back as Base64, which Decode
 * turns into UTF-8 text. Some failure tests edit a fetched policy object in place to drive the
 * failure paths.
 */
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.History;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Portal;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Click2Chat;
using SyleVel.LorsaRio.Shared.Client.Features.Documents;
using SyleVel.LorsaRio.Shared.Client.Features.ESignature.Status;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class ClaimsTests
{
    /// <summary>
    /// Convert.FromBase64String throws FormatException on malformed input, so only values expected
    /// to hold Base64 go through here.
    /// </summary>
    private static string Decode(string base64) => Encoding.UTF8.GetString(Convert.FromBase64String(base64));

    /// <summary>
    /// Builds a fresh provider from the back end and logs in through the login view model, so the
    /// returned provider carries this user's session.
    /// </summary>
    private static async Task<ServiceProvider> HomeLoginAsync(BackEnd backEnd)
    {
        var services = backEnd.Services();
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = "hdoe";
        login.RequestModel.Password = BackEnd.Password;
        // Asserting the login keeps a failed login from surfacing later as an unrelated assertion
        // failure.
        Assert.True(await login.LoginAsync("NGIC"));
        return services;
    }

    [Fact]
    public async Task ClaimsPageLoadsHistoryAndPortal()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var claims = services.GetRequiredService<IClaimsViewModel>();

        // Loads both the claim history and the portal details for the given return path and theme.
        // The portal token decodes to the policy number, path and theme name joined by '|'.
        await claims.InitializeAsync("/claims", ThemeOptions.Default);

        // Assert.Single checks there is exactly one item and returns it for the next assertions.
        var claim = Assert.Single(claims.ClaimsHistory);
        var exposure = Assert.Single(claim.Exposures);
        Assert.Equal(("CLM0000101", new DateTime(2026, 8, 14), "Open", "2021 Honda Civic", "Jane Doe"), (claim.Number, claim.LossDate, claim.Status, claim.Vehicle, claim.Driver));
        Assert.Equal(("Sam Carter", "8005550188", "214"), (exposure.Name, exposure.PhoneNumber, exposure.Extension));
        // The return path appears URL-encoded in the portal URL, so "/claims" becomes "%2Fclaims".
        Assert.Equal(("LorsaRio Claims", "https://claims.lorsario.example/fnol?policyNumber=AUT0000001&returnUrl=%2Fclaims"), (claims.ClaimsPortalDetails.Name, claims.ClaimsPortalDetails.Url));
        Assert.Equal("AUT0000001|/claims|Default", Decode(claims.ClaimsPortalDetails.Token));
    }

    [Fact]
    public async Task ClaimsOfAnUnknownPolicyFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        // Both services are called with a policy number that no policy has.
        var history = await services.GetRequiredService<IClaimHistoryService>().GetClaimHistoryAsync("AUT9999999");
        var portal = await services.GetRequiredService<IClaimsPortalService>().GetDetailsAsync("AUT9999999", "/claims", ThemeOptions.Default);

        // The OR is false only if neither call succeeded, so one assertion covers both.
        Assert.False(history.Successful || portal.Successful);
        Assert.Equal(["The policy was not found."], history.Messages);
        Assert.Equal(["The policy was not found."], portal.Messages);
    }

    [Fact]
    public async Task DocumentsOfTheAutoPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var documents = services.GetRequiredService<IDocumentsViewModel>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        // The parameterless overload loads documents for the logged-in user's default policy, as
        // the expected policy number in the decoded text shows.
        await documents.LoadDocumentsAsync();

        // The auto policy is an e-posting policy and has contracts; the home policy in the next
        // test has neither.
        Assert.True(await services.GetRequiredService<IDocumentsService>().IsEPostingPolicy(policy));
        Assert.Equal(["DOC-AUT-DEC", "DOC-AUT-END"], documents.PolicyDocuments.Items.Select(d => d.LibraryIndex));
        Assert.Equal(["Auto Policy Contract", "Amendatory Endorsement"], documents.PolicyContracts.Items.Select(d => d.Activity));
        Assert.Equal("Declarations of policy AUT0000001, effective 2026-07-01", Decode(await documents.DownloadPolicySummaryDocumentAsync("DOC-AUT-DEC")));
        // Contracts are downloaded by their own key, which differs from the library indexes listed
        // in PolicyDocuments.
        Assert.Equal("Amendatory Endorsement of policy AUT0000001, effective 2026-07-01", Decode(await documents.DownloadPolicyContractAsync("CON-AUT-EPOST")));
    }

    [Fact]
    public async Task DocumentsOfTheHomePolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await HomeLoginAsync(backEnd);
        var documents = services.GetRequiredService<IDocumentsViewModel>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        await documents.LoadDocumentsAsync();

        Assert.False(await services.GetRequiredService<IDocumentsService>().IsEPostingPolicy(policy));
        Assert.Equal(["Declarations", "Mortgagee Notice"], documents.PolicyDocuments.Items.Select(d => d.Activity));
        // For the home policy, the contracts result has null Items rather than an empty list.
        Assert.Null(documents.PolicyContracts.Items);
        Assert.Equal("Mortgagee Notice of policy HOM0000001, effective 2026-03-01", Decode(await documents.DownloadPolicySummaryDocumentAsync("DOC-HOM-MORT")));
    }

    [Fact]
    public async Task DocumentsOfAnUnknownPolicyOrStateFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var documents = services.GetRequiredService<IDocumentsViewModel>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        // An unknown document id gives an empty string, not an exception.
        Assert.Equal("", await documents.DownloadPolicySummaryDocumentAsync("DOC-NONE"));
        // The fetched policy is edited in place, so the later LoadDocumentsAsync call sees both
        // this state and the policy number set below.
        policy.State = "ZZ";
        Assert.False(await services.GetRequiredService<IDocumentsService>().IsEPostingPolicy(policy));
        policy.PolicyNumber = "AUT9999999";
        await documents.LoadDocumentsAsync(policy);

        // Both results must fail, and each carries the same not-found message.
        Assert.False(documents.PolicyDocuments.Successful || documents.PolicyContracts.Successful);
        Assert.Equal(["The policy was not found."], documents.PolicyDocuments.Messages);
        Assert.Equal(["The policy was not found."], documents.PolicyContracts.Messages);
    }

    [Fact]
    public async Task ChatIsAvailableThenEnded()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var chat = services.GetRequiredService<IClick2ChatService>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        var availability = await chat.GetAvailabilityAsync(policy);

        Assert.Equal(("https://chat.lorsario.example/start?policyNumber=AUT0000001&channel=Direct&department=Service", 4, true), (availability.Value.Url, availability.Value.EstimatedWaitTime, availability.Value.IsAgentAvailable));
        // The token returned with the availability is the handle that ends the session.
        Assert.True((await chat.EndChatSessionAsync(availability.Value.Token)).Successful);
    }

    [Fact]
    public async Task EndingAnUnknownChatFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        // An unknown token fails with no messages, unlike the not-found messages the other
        // services give.
        var ended = await services.GetRequiredService<IClick2ChatService>().EndChatSessionAsync("no-such-token");

        Assert.False(ended.Successful);
        Assert.Empty(ended.Messages);
    }

    [Fact]
    public async Task ESignatureIsRequiredUntilSigned()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await HomeLoginAsync(backEnd);
        var eSignature = services.GetRequiredService<IESignatureStatusService>();
        // The user model comes from session state under StateKey.User, where the login left it.
        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);

        var required = await eSignature.GetStatusAsync(2001, "/policy", "App");
        // Marking the event "Signed" is expected to make the next read report Required false and
        // Status Completed.
        var updated = await eSignature.UpdateEventWithRecipientDetails(2001, "Signed", user);
        var signed = await eSignature.GetStatusAsync(2001, "/policy", "App");
        // A repeated read after signing keeps Required false and Completed but returns a null Url;
        // that is the only difference from the previous read.
        var fromSession = await eSignature.GetStatusAsync(2001, "/policy", "App");

        Assert.Equal((true, "https://esign.lorsario.example/sign/HOM0000001?returnUrl=%2Fpolicy&source=App", EsigNotification.None), (required.Value.Required, required.Value.Url, required.Value.Status));
        Assert.True(updated.Successful && updated.Value);
        Assert.Equal((false, "https://esign.lorsario.example/sign/HOM0000001?returnUrl=%2Fpolicy&source=App", EsigNotification.Completed), (signed.Value.Required, signed.Value.Url, signed.Value.Status));
        Assert.Equal((false, (string)null, EsigNotification.Completed), (fromSession.Value.Required, fromSession.Value.Url, fromSession.Value.Status));
    }

    [Fact]
    public async Task ESignatureOfAnUnknownPolicyOrAnAutoUserFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var eSignature = services.GetRequiredService<IESignatureStatusService>();
        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);

        // Called without the third argument; an unknown id fails with the not-found message.
        var status = await eSignature.GetStatusAsync(9999, "/policy");
        // The default user logged in here is the auto user. The update fails with a false value
        // and no messages.
        var updated = await eSignature.UpdateEventWithRecipientDetails(1001, "Signed", user);

        // The OR is false only if the status failed, the update failed and its value is false.
        Assert.False(status.Successful || updated.Successful || updated.Value);
        Assert.Equal(["The policy was not found."], status.Messages);
        Assert.Empty(updated.Messages);
    }
}

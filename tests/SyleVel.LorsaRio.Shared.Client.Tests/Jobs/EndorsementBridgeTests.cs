/*
 * Checks the URL builders that hand the logged-in user to other sites: the endorsement bridge, the
 * self-service and household bridges, and the requote bridge for a cancelled policy. Each test
 * asserts the whole URL, which pins query order, date format and URL encoding. Each then repeats
 * the call with an unknown policy or user to check the not-found message.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Bridge;
using SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class EndorsementBridgeTests
{
    [Fact]
    public async Task EndorsementBridgeUrlIsBuiltForTheUserAndPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        // The default policy's endorsement eligibility is asserted before its bridge URL is built.
        Assert.True((await services.GetRequiredService<IEndorsementBridgeService>().IsPolicyEligibleForEndorsements("AUT0000001")).Value);
        var bridge = services.GetRequiredService<IEndorsementBridgeViewModel>();
        // Initialize fixes the endorsement type before the request fields are set; the type shows
        // up in the URL's type parameter.
        bridge.Initialize(EndorsementType.AddVehicle);
        (bridge.RequestModel.SourceAppName, bridge.RequestModel.CallbackUrl, bridge.RequestModel.EffectiveDate, bridge.RequestModel.IsQuoteOnly) = ("NGIC", "https://app.example/back", new DateTime(2026, 8, 1), true);

        // The effective date is written as year-month-day, and the quote-only flag as the bool's
        // text, "True".
        Assert.True(await bridge.GetUrlAsync(1001));
        Assert.Equal("https://nps.lorsario.example/endorsements/bridge?user=jdoe&policy=AUT0000001&type=AddVehicle&date=2026-08-01&quoteOnly=True", bridge.BridgeUrl);

        // A second view model, used with an id that matches no policy.
        var wrong = services.GetRequiredService<IEndorsementBridgeViewModel>();
        wrong.Initialize(EndorsementType.AddVehicle);
        (wrong.RequestModel.EffectiveDate, wrong.RequestModel.IsQuoteOnly) = (new DateTime(2026, 8, 1), false);
        // Only the date and the quote flag are set here, and the expected failure is the policy
        // not-found message.
        Assert.False(await wrong.GetUrlAsync(4242));
        Assert.Equal(["The policy was not found."], wrong.Messages);
    }

    [Fact]
    public async Task SelfServiceAndHouseholdBridgeUrlsNameThePage()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var bridge = services.GetRequiredService<IBridgeViewModel>();
        // RequestModel is replaced whole rather than edited field by field.
        bridge.RequestModel = new SelfServiceBridgeUrlRequestModel { SourceAppName = "NGIC", CallbackUrl = "https://app.example/back?x=1", DestinationPage = SelfServiceBridgePage.Profile };

        Assert.True(await bridge.GetSelfServiceBridgeUrlAsync());
        // The callback is fully percent-encoded, including '?' and '='. It comes last, after
        // eventType, which carries the destination page name.
        Assert.Equal("https://selfservice.lorsario.example/bridge?user=jdoe&source=bridge&eventType=Profile&callback=https%3A%2F%2Fapp.example%2Fback%3Fx%3D1", bridge.BridgeUrl);

        var service = services.GetRequiredService<IBridgeService>();
        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // With no callback set, the household URL ends after eventType.
        var household = await service.GetHouseholdSelfServiceBridgeUrlAsync(user, new HouseholdSelfServiceBridgeUrlRequestModel { SourceAppName = "NGIC", DestinationPage = HouseholdSelfServiceBridgePage.ContactInfo });
        Assert.Equal("https://selfservice.lorsario.example/bridge?user=jdoe&source=bridge&eventType=ContactInfo", household.Value);

        // A user model holding only an unknown user name is enough to get the user not-found
        // failure.
        var wrong = await service.GetSelfServiceBridgeUrlAsync(new AuthenticatedUserModel { UserName = "nobody" }, bridge.RequestModel);
        Assert.False(wrong.Successful);
        Assert.Equal(["The user was not found."], wrong.Messages);
    }

    [Fact]
    public async Task RequoteUrlAndEligibilityForACancelledPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var service = services.GetRequiredService<IBridgeService>();
        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // The cancelled policy's details are fetched by id through the policy details service.
        var cancelled = (await services.GetRequiredService<IPolicyDetailsService>().GetPolicyDetailsAsync(4001)).Value;

        Assert.True((await service.IsRequoteEligible(cancelled, "https://quote.lorsario.example/requote", user)).Value);
        var requote = await service.GetRequoteBridge(cancelled, "https://quote.lorsario.example/requote", user);
        // The requote URL appends policy, zip, state and media parameters to the base URL passed
        // in.
        Assert.Equal("https://quote.lorsario.example/requote?policy=AUT0000002&zip=43215&state=OH&media=M1", requote.Value.RequoteURL);

        // The fetched details are edited in place to point at an id with no policy.
        cancelled.PolicyId = 4242;
        // With an unknown id the eligibility call itself fails, rather than succeeding with false.
        Assert.False((await service.IsRequoteEligible(cancelled, "https://quote.lorsario.example/requote", user)).Successful);
        var wrong = await service.GetRequoteBridge(cancelled, "https://quote.lorsario.example/requote", user);
        Assert.Equal(["The policy was not found."], wrong.Messages);
    }
}

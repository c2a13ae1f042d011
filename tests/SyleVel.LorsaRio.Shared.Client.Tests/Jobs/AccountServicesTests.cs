/*
 * Calls the app-utility, validation and event services directly, each returning a response with
 * Successful, Messages and a Value. For unknown names, ids, platforms, states, zip codes or
 * policies, the expected response is unsuccessful with exactly one message. That message is either
 * the shared generic error or a specific text from the back end. The app-utility tests run without
 * a login, while the validation and event tests log in first through backEnd.LoginAsync.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.API.Rest.Events;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Events;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class AccountServicesTests
{
    /// <summary>
    /// The shared generic error text, read once for the class, that the failed app-utility lookups
    /// are expected to carry.
    /// </summary>
    private static readonly string Generic = SharedStrings.Get("Error:Generic");

    [Fact]
    public async Task AppVersionIsFoundByRequestAndById()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var appUtility = services.GetRequiredService<IApplicationUtilityService>();

        var byRequest = await appUtility.GetAppVersion(new AppVersionRequest { AppName = "Sylevel", Platform = "Android" });
        // An app version can be read by app name and platform or by its id; the two ids used here
        // point to different platform entries.
        var byId = await appUtility.GetAppVersionById(7);

        Assert.Equal((8, "5.4.0"), (byRequest.Value.AppVersionId, byRequest.Value.Version));
        Assert.Equal(("iOS", "5.4.1"), (byId.Value.Platform, byId.Value.Version));
    }

    [Fact]
    public async Task AppVersionOfAnUnknownPlatformOrIdFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var appUtility = services.GetRequiredService<IApplicationUtilityService>();

        var byRequest = await appUtility.GetAppVersion(new AppVersionRequest { AppName = "Sylevel", Platform = "Symbian" });
        var byId = await appUtility.GetAppVersionById(999);

        // Assert.Single inside the tuple also fails the test if a response carries more than one
        // message.
        Assert.Equal((false, Generic), (byRequest.Successful, Assert.Single(byRequest.Messages)));
        Assert.Equal((false, Generic), (byId.Successful, Assert.Single(byId.Messages)));
    }

    [Fact]
    public async Task StateRolloutsListTheStatesOfTheApp()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var appUtility = services.GetRequiredService<IApplicationUtilityService>();

        var rollouts = await appUtility.GetAppStateRolloutDetails("Sylevel");
        var unknown = await appUtility.GetAppStateRolloutDetails("Geocities");

        // The states must come back in this order, since Assert.Equal compares sequences item by
        // item.
        Assert.Equal(["OH", "KY"], rollouts.Value.AppStateRollouts.Select(r => r.State));
        Assert.Equal((false, Generic), (unknown.Successful, Assert.Single(unknown.Messages)));
    }

    [Fact]
    public async Task FeaturesOfTheAppAreReadOneByOneAndAll()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var appUtility = services.GetRequiredService<IApplicationUtilityService>();

        var payments = await appUtility.IsFeatureEnabled(AppName.Sylevel, "Payments");
        var all = await appUtility.GetAppFeatures(AppName.Sylevel);

        Assert.True(payments.Value.Enabled);
        // Turning each feature into a name and flag pair lets Contains check that the full list
        // agrees with the single lookup and also holds a disabled feature.
        Assert.Contains(("Payments", true), all.Value.AppNameFeatures.Select(f => (f.Feature, f.Enabled == true)));
        Assert.Contains(("Quotes", false), all.Value.AppNameFeatures.Select(f => (f.Feature, f.Enabled == true)));
    }

    [Fact]
    public async Task AnUnknownFeatureFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        var teleport = await services.GetRequiredService<IApplicationUtilityService>().IsFeatureEnabled(AppName.Sylevel, "Teleport");

        Assert.Equal((false, Generic), (teleport.Successful, Assert.Single(teleport.Messages)));
    }

    [Fact]
    public async Task RateManualOfThePolicyDecidesTheApps()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var appUtility = services.GetRequiredService<IApplicationUtilityService>();

        var valid = await appUtility.HasValidRateManual("NGIC", "CAU0000001");
        var apps = await appUtility.GetAppNameByRateManual(12);

        // For the commercial policy the rate manual is not valid on the app asked about, and
        // exactly one other app that serves it is listed.
        Assert.Equal((false, "Custom360"), (valid.Value.HasValidRateManual, Assert.Single(valid.Value.AppNamePlatformUrls).ApplicationName));
        // A rate manual number can map to more than one app, listed here in this order.
        Assert.Equal(["NGIC", "Custom360"], apps.Value.AppStateRollouts.Select(a => a.AppName));
    }

    [Fact]
    public async Task RateManualOfAnUnknownPolicyOrNumberFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var appUtility = services.GetRequiredService<IApplicationUtilityService>();

        var valid = await appUtility.HasValidRateManual("NGIC", "CAU9999999");
        var apps = await appUtility.GetAppNameByRateManual(99);

        Assert.Equal((false, Generic), (valid.Successful, Assert.Single(valid.Messages)));
        Assert.Equal((false, Generic), (apps.Successful, Assert.Single(apps.Messages)));
    }

    [Fact]
    public async Task DriverLicenseIsCheckedAgainstTheStateFormat()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var validation = services.GetRequiredService<IValidationService>();

        Assert.True((await validation.ValidateDriverLicenseAsync("OH1234567", "OH", 1)).Value);
        // Both license checks are successful responses; whether the license fits the state's
        // format is carried in Value.
        Assert.False((await validation.ValidateDriverLicenseAsync("OH12", "OH", 1)).Value);
    }

    [Fact]
    public async Task DriverLicenseOfAStateWithoutFormatFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        var response = await services.GetRequiredService<IValidationService>().ValidateDriverLicenseAsync("X1", "ZZ", 1);

        // A state with no known format gives a failed response with a message, not a Value of
        // false.
        Assert.Equal((false, "Driver licenses of ZZ can't be validated."), (response.Successful, Assert.Single(response.Messages)));
    }

    [Fact]
    public async Task ZipCodeIsValidatedAgainstKnownZipCodes()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var validation = services.GetRequiredService<IValidationService>();

        Assert.True((await validation.ValidateZipCodeAsync("40202")).Successful);

        var unknown = await validation.ValidateZipCodeAsync("00000");
        // The failure message names the zip code that was not found.
        Assert.Equal((false, "The zip code 00000 was not found."), (unknown.Successful, Assert.Single(unknown.Messages)));
    }

    [Fact]
    public async Task SubmittedEventIsStored()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        var response = await services.GetRequiredService<IEventsService>().SubmitEventRequestAsync(new EventServiceRequest { PolicyNumber = "AUT0000001", EventName = "CancelRequested" });

        // Value and Successful must both be true for the event to count as accepted.
        Assert.True(response.Value && response.Successful);
        // The back end's store must hold exactly one submitted event, with the policy number and
        // event name sent.
        var stored = Assert.Single(backEnd.Api.Services.GetRequiredService<global::LorsaRio.Api.Store>().SubmittedEvents);
        Assert.Equal(("AUT0000001", "CancelRequested"), (stored.PolicyNumber, stored.EventName));
    }

    [Fact]
    public async Task EventOfAnUnknownPolicyFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        var response = await services.GetRequiredService<IEventsService>().SubmitEventRequestAsync(new EventServiceRequest { PolicyNumber = "AUT9999999", EventName = "CancelRequested" });

        // An event for an unknown policy fails with the policy-not-found message.
        Assert.Equal((false, "The policy was not found."), (response.Successful, Assert.Single(response.Messages)));
    }
}

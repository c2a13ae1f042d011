/*
 * Covers the profile page's contact data through IProfileViewModel: loading, saving, clearing and
 * validating phones, driver emails, consents and text campaigns, with direct IProfileService calls
 * for a policy that doesn't exist. Each test logs in with backEnd.LoginAsync before resolving
 * services, and the profile then works on the logged-in user's policy. Saves are checked by
 * resolving a fresh view model from the same provider and calling InitializeAsync on it. What the
 * next view model shows therefore comes from its own load, not from fields set on the first one.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Profile;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class AccountProfileTests
{
    [Fact]
    public async Task ProfileLoadsPhonesCampaignsDriversAndEmail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var profile = services.GetRequiredService<IProfileViewModel>();

        await profile.InitializeAsync();

        // Phone1 keeps the raw digits in Number and a display form in FormattedNumber.
        Assert.Equal(("6145550100", "Cell", "(614) 555-0100"), (profile.Phone1.Number, profile.Phone1.Type, profile.Phone1.FormattedNumber));
        Assert.Equal([1], profile.Phone1Campaigns.SelectedCampaigns);
        // AdditionalDrivers holds two drivers while DisplayedDrivers holds only one of them, so
        // the displayed list is a subset.
        Assert.Equal(["Jane", "John"], profile.AdditionalDrivers.Select(d => d.Item1.FirstName));
        Assert.Equal(["John"], profile.DisplayedDrivers.Select(d => d.Item1.FirstName));
        Assert.Equal("jane.doe@example.com", profile.EmailAddressRequestModel.EmailAddress);
        Assert.Equal((false, true, true), (profile.MarketingConsent, profile.ServiceConsent, profile.AutomatedCallouts));
    }

    [Fact]
    public async Task PhonesOfAnUnknownPolicyFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        // Policy id 9999 is unknown to the back end, so the call fails with a message rather than
        // returning empty data.
        var phones = await services.GetRequiredService<IProfileService>().GetPhoneNumbersAsync(9999);

        Assert.False(phones.Successful);
        Assert.Equal(["The policy was not found."], phones.Messages);
    }

    [Fact]
    public async Task SavedPhonesEmailsAndOptOutsShowOnTheNextVisit()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var profile = services.GetRequiredService<IProfileViewModel>();
        await profile.InitializeAsync();
        profile.Phone2.Number = "6145550111";
        // Each AdditionalDrivers entry is a pair: Item1 is the driver with its email address,
        // Item2 the driver's phone.
        profile.AdditionalDrivers[1].Item2.Number = "6145550122";
        profile.AdditionalDrivers[1].Item1.EmailAddress = new EmailAddress { Email = "john.doe@example.com", Priority = 1 };
        profile.MarketingConsent = true;
        profile.ServiceConsent = false;

        // SubmitAsync saves phones, emails and consents in one call and reports the outcome as a
        // single success message.
        Assert.True(await profile.SubmitAsync());
        Assert.Equal(["Your contact information has been updated successfully."], profile.Messages);

        var next = services.GetRequiredService<IProfileViewModel>();
        await next.InitializeAsync();
        Assert.Equal("6145550111", next.Phone2.Number);
        Assert.Equal(("6145550122", "john.doe@example.com"), (next.AdditionalDrivers[1].Item2.Number, next.AdditionalDrivers[1].Item1.EmailAddress.Email));
        Assert.Equal((true, false), (next.MarketingConsent, next.ServiceConsent));
    }

    [Fact]
    public async Task RemovedDriverPhoneAndEmailAreGoneOnTheNextVisit()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var profile = services.GetRequiredService<IProfileViewModel>();
        await profile.InitializeAsync();
        profile.AdditionalDrivers[1].Item2.Number = "6145550122";
        // The first save gives the driver a phone, so the second save has one to remove.
        Assert.True(await profile.SubmitAsync());

        // Clearing uses an empty number for the phone and null for the email; after reloading,
        // both come back as null.
        profile.AdditionalDrivers[1].Item2.Number = "";
        profile.AdditionalDrivers[0].Item1.EmailAddress = null;
        Assert.True(await profile.SubmitAsync());

        var next = services.GetRequiredService<IProfileViewModel>();
        await next.InitializeAsync();
        Assert.Null(next.AdditionalDrivers[1].Item2.Number);
        Assert.Null(next.AdditionalDrivers[0].Item1.EmailAddress);
    }

    [Fact]
    public async Task SavingABadPhoneNumberAndEmailTellsWhy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var profile = services.GetRequiredService<IProfileViewModel>();
        await profile.InitializeAsync();
        profile.Phone2.Number = "61455";
        profile.AdditionalDrivers[1].Item1.EmailAddress = new EmailAddress { Email = "john.example.com" };

        // SubmitAsync still returns true when fields are rejected; the rejections show up only in
        // Messages.
        Assert.True(await profile.SubmitAsync());

        // The email failure comes before the phone failure, and Assert.Equal depends on that
        // order.
        Assert.Equal(["Failed to update email address for John: The email address is not valid.", "The phone number 61455 is not valid."], profile.Messages);
    }

    [Fact]
    public async Task TextCampaignChoiceIsSavedWithAPolicyNote()
    {
        await using var backEnd = await BackEnd.StartAsync();
        // This test runs with the OptOut feature flag set to true in configuration.
        using var services = await backEnd.LoginAsync(settings: new() { ["FeatureManagement:OptOut"] = "true" });
        var profile = services.GetRequiredService<IProfileViewModel>();
        await profile.InitializeAsync();
        // Turning on e-signature texts adds campaign 2 to the phone's saved campaigns, so the
        // reload below shows 1 and 2.
        profile.Phone1Campaigns.AllowESignatureTexts = true;

        Assert.True(await profile.SubmitAsync());

        var next = services.GetRequiredService<IProfileViewModel>();
        await next.InitializeAsync();
        Assert.Equal([1, 2], next.Phone1Campaigns.SelectedCampaigns);
        // The back end's store is read directly; the current term of policy 1001 must hold exactly
        // one note recording the old and new text option.
        var note = Assert.Single(backEnd.Api.Services.GetRequiredService<global::LorsaRio.Api.Store>().Term(1001).Term.PolicyNotes);
        Assert.Equal("NonEndorsement Change by Insured - Phone 6145550100 Esignature Text Option - Value was: Esignature Text = No - Value changed to: Esignature Text = Yes", note.Note);
    }

    [Fact]
    public async Task OptOutsAndTextCampaignsOfAnUnknownPolicyFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var profileService = services.GetRequiredService<IProfileService>();
        // The session user supplies the employee number and user name that the opt-out updates
        // take.
        var user = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // Campaign preferences are read from a real policy so that a valid list is sent with the
        // unknown policy id.
        var campaigns = (await profileService.GetTextCampaignPreferencesAsync(1001)).Items;

        var responses = new[]
        {
            await profileService.UpdateMarketingOptOutAsync(9999, user.EmployeeNumber, user.UserName, true),
            await profileService.UpdateOutBoundOptOutAsync(9999, user.EmployeeNumber, user.UserName, false),
            await profileService.SaveTextCampaignPreferenceAsync(9999, campaigns),
        };

        // Each of the three updates must fail with exactly one message, the policy-not-found text.
        Assert.All(responses, r => Assert.Equal((false, "The policy was not found."), (r.Successful, Assert.Single(r.Messages))));
    }
}

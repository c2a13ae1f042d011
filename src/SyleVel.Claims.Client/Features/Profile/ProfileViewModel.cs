/*
 * Loads a profile editing form and saves it back through several services. PopulateDataAsync
 * fetches the default policy and fills the bindable properties: three policy phone slots, one
 * phone per driver, text-campaign opt-out models, the email address, consent flags and the
 * automated-callout setting. Phone numbers are wrapped in change trackers so SubmitAsync sends
 * only edited numbers. SubmitAsync checks numbers for duplicates, sends each category of change in
 * turn, reconciles campaign preferences and reloads everything through PopulateDataAsync.
 * InitializeAsync must finish before SubmitAsync, because both User and Policy are set there, and
 * Dispose detaches the email handler it attaches.
 */
using AutoMapper.Internal;
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using IPolicy = SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared.IPolicy;

namespace SyleVel.LorsaRio.Shared.Client.Features.Profile;
public class ProfileViewModel : BaseViewModel, IProfileViewModel
{
    /// <summary>
    /// Set by PopulateDataAsync and null before it has run; almost every member dereferences it.
    /// </summary>
    protected IPolicy Policy { get; set; }
    /// <summary>
    /// Read from session state; SubmitAsync passes it to the driver updates and takes its
    /// EmployeeNumber and UserName for the consent and note calls.
    /// </summary>
    protected AuthenticatedUserModel User { get; set; }

    protected readonly IProfileService _profileService;
    protected readonly IUpdateEmailAddressService _updateEmailAddressService;
    protected readonly IServiceOrchestrator _serviceOrchestrator;
    protected readonly StateManagerContainer _state;
    protected readonly IFeatureManager _featureManager;

    /// <summary>
    /// Trackers for Phone1, Phone2 and Phone3 in priority order; each reload replaces the list,
    /// which drops any earlier tracking state.
    /// </summary>
    protected List<SimpleChangeTracker<PhoneNumberModel>> TrackedPolicyPhoneNumbers { get; set; } = new List<SimpleChangeTracker<PhoneNumberModel>>();
    /// <summary>
    /// One tracker per entry of AdditionalDrivers, in the same order, wrapping that entry's phone
    /// object.
    /// </summary>
    protected List<SimpleChangeTracker<PhoneNumberModel>> TrackedDriverPhoneNumbers { get; set; } = new List<SimpleChangeTracker<PhoneNumberModel>>();
    /// <summary>
    /// Driver numbers come first, then the three policy numbers, read from the trackers at the time
    /// of the call.
    /// </summary>
    protected List<PhoneNumberModel> AllPhoneNumbers => TrackedDriverPhoneNumbers.Concat(TrackedPolicyPhoneNumbers).Select(p => p.Get()).ToList();
    /// <summary>
    /// Holds the same OptOutModel instances as Phone1Campaigns to Phone3Campaigns and the driver
    /// tuples, so edits made through those properties show up when SubmitAsync filters this list.
    /// </summary>
    protected List<OptOutModel> TrackedTextingPreferences { get; set; } = new List<OptOutModel>();
    public ProfileViewModel(
        IProfileService profileService,
        IServiceOrchestrator serviceOrchestrator,
        IUpdateEmailAddressService updateEmailAddressService,
        StateManagerContainer state,
        IFeatureManager featureManager)
    {
        _profileService = profileService;
        _serviceOrchestrator = serviceOrchestrator;
        _updateEmailAddressService = updateEmailAddressService;
        _state = state;
        _featureManager = featureManager;
    }

    /// <summary>
    /// Each tuple holds a driver, its phone (from the service, or a blank Driver entry with
    /// priority 1) and its opt-out model.
    /// </summary>
    public List<(DriverModel, PhoneNumberModel, OptOutModel)> AdditionalDrivers { get; set; } = new List<(DriverModel, PhoneNumberModel, OptOutModel)>();
    public UpdateEmailAddressRequestModel EmailAddressRequestModel { get; set; } = new UpdateEmailAddressRequestModel();
    public PhoneNumberModel Phone1 { get; set; }
    public OptOutModel Phone1Campaigns { get; set; }

    public PhoneNumberModel Phone2 { get; set; }
    public OptOutModel Phone2Campaigns { get; set; }

    public PhoneNumberModel Phone3 { get; set; }
    public OptOutModel Phone3Campaigns { get; set; }

    /// <summary>
    /// Hides the first driver when the policy is a PolicyModel that is an individual CV or not a CV
    /// product, and Phone1 is a Cell number. Under the same policy test SubmitAsync copies a
    /// changed Phone1 cell number onto the driver with UnitId 1, so that phone is edited through
    /// Phone1. Example: three drivers and a Cell Phone1 give two displayed drivers.
    /// </summary>
    public List<(DriverModel, PhoneNumberModel, OptOutModel)> DisplayedDrivers => Policy is PolicyModel && (Policy.Flags.IsIndividualCV || Policy.Product != "CV") && Phone1?.Type.Equals(PhoneType.Cell.ToString()) == true
                                                                                    ? AdditionalDrivers.Skip(1).ToList()
                                                                                    : AdditionalDrivers;

    public bool MarketingConsent { get; set; }
    public bool ServiceConsent { get; set; }
    public bool AutomatedCallouts { get; set; }

    /// <summary>
    /// Changed only through TogggleDisplayAdditionalDrivers.
    /// </summary>
    public bool DisplayAdditionalDrivers { get; protected set; }

    public async Task InitializeAsync()
    {
        // Attached before loading so that the email set by PopulateDataAsync also fills
        // ConfirmEmailAddress.
        EmailAddressRequestModel.PropertyChanged += EmailAddressRequestModel_PropertyChanged; ;
        // PopulateDataAsync does not use User, but SubmitAsync needs it, so this must complete
        // first.
        User = await _state.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        await PopulateDataAsync();
    }

    public void Dispose()
    {
        // Detaches the handler so the request model no longer references this view model.
        EmailAddressRequestModel.PropertyChanged -= EmailAddressRequestModel_PropertyChanged;
    }

    private void EmailAddressRequestModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only EmailAddress changes are mirrored; the confirmation field always ends up equal to
        // it, so a confirmation check cannot fail on a mismatch.
        if (e.PropertyName == nameof(UpdateEmailAddressRequestModel.EmailAddress))
        {
            EmailAddressRequestModel.ConfirmEmailAddress = EmailAddressRequestModel.EmailAddress;
        }
    }

    /// <summary>
    /// Merges the campaigns of Phone1 and of the driver with UnitId 1, then syncs every opt-out
    /// model with its phone. Example: Phone1 {2} and driver {1,3} become Phone1 {1,2,3} and driver
    /// {2,3}, because campaign 1 is removed from the driver after the union.
    /// </summary>
    protected void ReconcileTextCampaignPreferences()
    {
        // Runs only when the Phone1 preference is Cell and a driver with UnitId 1 exists;
        // otherwise the selections are left as they are.
        if (Phone1Campaigns.PhoneType == (int)PhoneType.Cell && AdditionalDrivers.Any(d => d.Item3.UnitId == 1))
        {
            var driverPreference = AdditionalDrivers.Where(d => d.Item3.UnitId == 1)
                                            .First().Item3;

            Phone1Campaigns.SelectedCampaigns = new SortedSet<int>(Phone1Campaigns.SelectedCampaigns.Concat(driverPreference.SelectedCampaigns));

            driverPreference.SelectedCampaigns = new SortedSet<int>(Phone1Campaigns.SelectedCampaigns
                                                .Where(c => c != 1));
        }

        foreach (var phoneNumber in TrackedPolicyPhoneNumbers.Concat(TrackedDriverPhoneNumbers))
        {
            // Matches a preference by UnitId (null counts as 0) and Priority (null counts as 1).
            // Every tracked phone needs a matching preference, or First throws
            // InvalidOperationException.
            TrackedTextingPreferences.Where(c => c.UnitId == (phoneNumber.Get().UnitId ?? 0) && c.Priority == (phoneNumber.Get().Priority ?? 1)).First().SyncWithPhoneNumber(phoneNumber.Get());
        }
    }

    /// <summary>
    /// Called by InitializeAsync and again after any successful save, rebuilding all models from
    /// the services.
    /// </summary>
    protected async Task PopulateDataAsync()
    {
        Policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
        var phoneNumbersResponse = await _profileService.GetPhoneNumbersAsync(Policy.PolicyId);
        // Only the phone-number response decides the branch below; the campaign items are used
        // without checking their response.
        var textCampaingsResponse = await _profileService.GetTextCampaignPreferencesAsync(Policy.PolicyId);

        if (phoneNumbersResponse.Successful)
        {
            var phoneNumbers = phoneNumbersResponse.Items;
            var textingCampaigns = textCampaingsResponse.Items;

            // Each policy slot is looked up by Policy unit type and priority. A missing slot gets
            // a blank placeholder with a default name and country code "1", so the form always
            // shows three slots.
            Phone1 = phoneNumbers.Where(n => n.UnitTypeCode == UnitType.Policy.ToString() && n.Priority == 1).FirstOrDefault() ?? new PhoneNumberModel
            {
                Name = PhoneName.HomePhone.ToString(),
                Priority = 1,
                UnitTypeCode = UnitType.Policy.ToString(),
                CountryCode = "1"
            };
            // The fallback is built from the phone itself, so its unit and priority match the
            // phone in the sync step of ReconcileTextCampaignPreferences.
            Phone1Campaigns = textingCampaigns.Where(c => c.UnitType == UnitType.Policy.ToString() && c.Priority == 1).FirstOrDefault() ?? OptOutModel.FromPhoneNumber(Phone1);

            Phone2 = phoneNumbers.Where(n => n.UnitTypeCode == UnitType.Policy.ToString() && n.Priority == 2).FirstOrDefault() ?? new PhoneNumberModel
            {
                Name = PhoneName.WorkPhone.ToString(),
                Priority = 2,
                UnitTypeCode = UnitType.Policy.ToString(),
                CountryCode = "1"
            };
            Phone2Campaigns = textingCampaigns.Where(c => c.UnitType == UnitType.Policy.ToString() && c.Priority == 2).FirstOrDefault() ?? OptOutModel.FromPhoneNumber(Phone2);

            Phone3 = phoneNumbers.Where(n => n.UnitTypeCode == UnitType.Policy.ToString() && n.Priority == 3).FirstOrDefault() ?? new PhoneNumberModel
            {
                Name = PhoneName.VehicleCallIn.ToString(),
                Priority = 3,
                UnitTypeCode = UnitType.Policy.ToString(),
                CountryCode = "1"
            };
            Phone3Campaigns = textingCampaigns.Where(c => c.UnitType == UnitType.Policy.ToString() && c.Priority == 3).FirstOrDefault() ?? OptOutModel.FromPhoneNumber(Phone3);

            // New trackers treat the freshly loaded values as unchanged.
            TrackedPolicyPhoneNumbers = new List<SimpleChangeTracker<PhoneNumberModel>>
            {
                new SimpleChangeTracker<PhoneNumberModel>(Phone1),
                new SimpleChangeTracker<PhoneNumberModel>(Phone2),
                new SimpleChangeTracker<PhoneNumberModel>(Phone3)
            };

            // Policy preferences go first; driver preferences are appended below only for a
            // PolicyModel.
            TrackedTextingPreferences = new List<OptOutModel>
            {
                Phone1Campaigns,
                Phone2Campaigns,
                Phone3Campaigns
            };

            if (Policy is PolicyModel)
            {
                AdditionalDrivers = ((Policy as PolicyModel).Drivers.Select(d =>
                {
                    // Takes the first phone whose UnitId equals the driver's UnitNumber, whatever
                    // its unit type, or else a blank priority-1 Driver phone.
                    PhoneNumberModel phoneNumber = phoneNumbers.FirstOrDefault(n => n.UnitId == d.UnitNumber) ?? new PhoneNumberModel
                    {
                        UnitId = d.UnitNumber,
                        Priority = 1,
                        UnitTypeCode = UnitType.Driver.ToString()
                    };

                    OptOutModel optOutModel = textingCampaigns.Where(c => c.UnitId == d.UnitNumber).FirstOrDefault() ?? OptOutModel.FromPhoneNumber(phoneNumber);

                    return (d, phoneNumber, optOutModel);
                })).ToList();

                // Wraps the same phone objects held in the tuples, so edits through
                // DisplayedDrivers are tracked.
                TrackedDriverPhoneNumbers = AdditionalDrivers.Select(d => new SimpleChangeTracker<PhoneNumberModel>(d.Item2)).ToList();

                TrackedTextingPreferences.AddRange(AdditionalDrivers.Select(d => d.Item3));
            }

            // Runs only after all preferences and trackers exist, because the sync step needs a
            // preference for each tracked phone.
            ReconcileTextCampaignPreferences();
        }
        else
        {
            // On failure the phone properties and trackers keep their previous values (null on the
            // first load) and the response messages are shown.
            Messages = new ObservableCollection<string>(phoneNumbersResponse.Messages);
        }

        // Set the email address for editing.
        EmailAddressRequestModel.EmailAddress = Policy.ContactInformation.EmailAddress;

        // Set the consent flags
        MarketingConsent = Policy.Flags.MarketingOptOut.GetValueOrDefault();
        // A null flag becomes false for display.
        ServiceConsent = Policy.Flags.OutBoundCallsOptIn.GetValueOrDefault();

        // Uses the agent id from the policy, not the user, to read the callout setting.
        AutomatedCallouts = (await _profileService.GetAllowAutomatedCalloutsAsync(Policy.AgentDetails.Id)).Value;
    }

    /// <summary>
    /// Returns false only when busy or when numbers repeat; otherwise true even if some updates
    /// failed. Each update runs independently, failures are collected and shown in Messages, and a
    /// failed call does not stop later ones.
    /// </summary>
    public async Task<bool> SubmitAsync()
    {
        // Guards against a second submit while one is still running.
        if (IsBusy)
        {
            return false;
        }
        Messages.Clear();
        IsBusy = true;

        bool policyChanged = false;
        bool phonesChanged = false;
        bool campaignsChanged = false;

        List<string> messages = new List<string>();

        // Prevent saves if there are duplicate numbers
        HashSet<string> setNumberisAllNumbersUnique = new HashSet<string>();
        // HashSet.Add returns false for a repeat, so All stops at the first duplicate. Empty
        // numbers are ignored, and drivers hidden by DisplayedDrivers are left out, so the driver
        // that shares Phone1 is not counted twice. Example: Phone2 and a displayed driver with the
        // same number block the save.
        if (!TrackedPolicyPhoneNumbers.Select(p => p.Get().Number).Concat(
                DisplayedDrivers.Select(d=> d.Item2.Number)).Where(n=>!string.IsNullOrEmpty(n)).All(setNumberisAllNumbersUnique.Add)) {
            Messages.Add(SharedStrings.Get("Validation:ProfileViewModel:AllNumbersUnique"));
            IsBusy = false;
            return false;
        }

        // Compared against the email loaded with the policy, so unchanged input sends nothing.
        if (EmailAddressRequestModel.EmailAddress != Policy.ContactInformation.EmailAddress)
        {
            EmailAddressRequestModel.PolicyNumber = Policy.PolicyNumber;
            GenericResponse emailAddressResponse =
                await _updateEmailAddressService.UpdateEmailAddressAsync(EmailAddressRequestModel);
            if (emailAddressResponse.Successful)
            {
                policyChanged = true;
            }
            else
            {
                messages.AddRange(emailAddressResponse.Messages);
            }
        }

        // Driver emails are sent whenever there are drivers, whether edited or not.
        if (AdditionalDrivers.Count > 0)
        {
            GenericResponse driverEmailAddressesResponse =
                await _profileService.UpdateDriverEmailAddressesAsync(Policy.PolicyId, User, AdditionalDrivers.Select(d => d.Item1).ToList());

            if (driverEmailAddressesResponse.Successful)
            {
                policyChanged = true;
            }
            else
            {
                messages.AddRange(driverEmailAddressesResponse.Messages);
            }
        }

        // Compares against a nullable flag, so a null flag with false consent still sends an
        // update.
        if (MarketingConsent != Policy.Flags.MarketingOptOut)
        {
            GenericResponse marketingOptOutResponse =
                await _profileService.UpdateMarketingOptOutAsync(Policy.PolicyId, User.EmployeeNumber, User.UserName, MarketingConsent);

            if (marketingOptOutResponse.Successful)
            {
                policyChanged = true;
            }
            else
            {
                messages.AddRange(marketingOptOutResponse.Messages);
            }
        }

        if (ServiceConsent != Policy.Flags.OutBoundCallsOptIn)
        {
            GenericResponse outBoundOptOutResponse =
                await _profileService.UpdateOutBoundOptOutAsync(Policy.PolicyId, User.EmployeeNumber, User.UserName, ServiceConsent);

            if (outBoundOptOutResponse.Successful)
            {
                policyChanged = true;
            }
            else
            {
                messages.AddRange(outBoundOptOutResponse.Messages);
            }
        }

        // Only edited, non-empty policy numbers are sent, so clearing a policy number sends
        // nothing.
        List<PhoneNumberModel> changedPolicyNumbers = TrackedPolicyPhoneNumbers.Where(n => n.IsChanged && !string.IsNullOrEmpty(n.Get().Number))
                                               .Select(n => n.Get())
                                               .ToList();
        if (changedPolicyNumbers.Count > 0)
        {
            GenericResponse policyPhoneNumbersResponse =
                await _profileService.UpdatePolicyPhoneNumbersAsync(Policy.PolicyId, changedPolicyNumbers);

            if (policyPhoneNumbersResponse.Successful)
            {
                phonesChanged = true;

                // In the same case that hides the first driver, the driver with UnitId 1 receives
                // Phone1's number in memory; First throws if that driver is missing.
                if (Policy is PolicyModel && (Policy.Flags.IsIndividualCV || Policy.Product != "CV") &&
                    (changedPolicyNumbers.Any(p => p.Priority == 1 && p.Type == PhoneType.Cell.ToString())))
                {
                    AdditionalDrivers.Where(d => d.Item2.UnitId == 1).First().Item2.Number = Phone1.Number;
                }

                if (policyPhoneNumbersResponse.Successful)
                {
                    // Resets every policy tracker so the same edits are not sent again.
                    TrackedPolicyPhoneNumbers.ForEach(n => n.AcceptChanges());
                }
            }
            else
            {
                messages.AddRange(policyPhoneNumbersResponse.Messages);
            }
        }

        // Also includes a driver number that was cleared but had an OriginalNumber, so deleting a
        // driver number is still sent.
        List<PhoneNumberModel> changedDriverNumbers = TrackedDriverPhoneNumbers.Where(n => n.IsChanged && (!string.IsNullOrEmpty(n.Get().Number) || !string.IsNullOrEmpty(n.Get().OriginalNumber)))
                                                      .Select(n => n.Get())
                                                      .ToList();
        if (changedDriverNumbers.Count > 0)
        {
            GenericResponse driverPhoneNumbersResponse =
                await _profileService.UpdateDriverPhoneNumbersAsync(Policy.PolicyId, User, changedDriverNumbers);

            if (driverPhoneNumbersResponse.Successful)
            {
                phonesChanged = true;

                TrackedDriverPhoneNumbers.ForEach(n => n.AcceptChanges());
            }
            else
            {
                messages.AddRange(driverPhoneNumbersResponse.Messages);
            }
        }

        // Runs again after the phone saves so the opt-out models pick up the numbers and types as
        // they are now, before they are filtered.
        ReconcileTextCampaignPreferences();

        // Campaign preferences are saved only while the "OptOut" feature is enabled.
        if (await _featureManager.IsEnabledAsync("OptOut"))
        {
            List<OptOutModel> changedTextingPreferences =
                TrackedTextingPreferences
                    .Where(p => !string.IsNullOrEmpty(p.Number) && p.PhoneType == 2 && p.ChangedCampaigns.Count > 0)
                    .ToList();
            if (changedTextingPreferences.Count > 0)
            {
                GenericResponse textCampaignPreferencesResponse =
                    await _profileService.SaveTextCampaignPreferenceAsync(Policy.PolicyId, changedTextingPreferences);

                if (textCampaignPreferencesResponse.Successful)
                {
                    campaignsChanged = true;
                }
                else
                {
                    messages.AddRange(textCampaignPreferencesResponse.Messages);
                }

                // Notes are sent for the changed preferences even when the save above failed.
                await _profileService.SendTextCampaignPolicyNotesAsync(Policy.PolicyId, Policy.QuoteNumber, User.EmployeeNumber, changedTextingPreferences);
            }
        }

        if (policyChanged)
        {
            // Policy data is refreshed only for email, driver-email and consent changes, before
            // the reload reads the policy again.
            await _serviceOrchestrator.RefreshPolicyDataById(Policy.PolicyId);
        }

        if (policyChanged || phonesChanged || campaignsChanged)
        {
            // The reload rebuilds every tracker and model, so any unsaved edit left in the form is
            // replaced by the loaded values.
            await PopulateDataAsync();
        }

        // Cleared before the messages are set, so the form is usable again even when updates
        // failed.
        IsBusy = false;

        if (messages.Count == 0)
        {
            // Shown whenever nothing failed, including when nothing was sent.
            Messages.Add($"Your contact information has been updated successfully.");
        }
        else
        {
            // Replaces the collection with the failures from every update attempted.
            Messages = new ObservableCollection<string>(messages);
        }

        return true;
    }

    public void TogggleDisplayAdditionalDrivers()
    {
        DisplayAdditionalDrivers = !DisplayAdditionalDrivers;
    }
}

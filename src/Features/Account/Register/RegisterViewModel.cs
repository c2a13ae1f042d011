/*
 * Drives the registration screen. It watches the request model for a full policy number, looks up
 * the policy type, and sends validate and register calls through the services. Initialize and
 * Dispose must be paired because they attach and detach the PropertyChanged handler on
 * RequestModel. Both service-calling methods share one flow: IsBusy turns away overlapping calls.
 * When an app name is given and the RateManualRouting flag is on, a rate-manual check can end the
 * call early, leaving RelatedApps and Messages for the view.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Shared.Client.Core;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Register;

public class RegisterViewModel : BaseViewModel, IRegisterViewModel
{
    protected readonly IRegisterService _registerService;
    protected readonly IPolicyTypeService _policyTypeService;
    protected readonly IApplicationUtilityService _appUtilityService;
    protected readonly IFeatureManager _featureManager;
    /// <summary>
    /// Filled only by the rate-manual check, with the apps that the check returns for this policy.
    /// </summary>
    public ObservableCollection<AppPlatformUrl> RelatedApps;
    public RegisterRequestModel RequestModel { get; set; } = new ();

    public RegisterViewModel(IRegisterService registerService, 
        IPolicyTypeService policyTypeService, 
        IApplicationUtilityService appUtilityService, 
        IFeatureManager featureManager)
    { 
        _registerService = registerService;
        _policyTypeService = policyTypeService;
        _appUtilityService = appUtilityService;
        _featureManager = featureManager;
    }

    public void Initialize()
    {
        RequestModel.PropertyChanged += RequestModel_PropertyChanged;
    }

    public void Dispose()
    {
        RequestModel.PropertyChanged -= RequestModel_PropertyChanged;
    }

    /// <summary>
    /// Declared async void because it is an event handler. The lookup fires only when the policy
    /// number reaches exactly ten characters, the model's MinLength. A successful result sets
    /// PolicyType, which switches the model's RequiredIf rules; a failure shows the service
    /// messages instead.
    /// </summary>
    private async void RequestModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(RequestModel.PolicyNumber) && RequestModel.PolicyNumber.Length == 10)
        {
            var statusResponse = await _policyTypeService.GetPolicyTypeAsync(RequestModel.PolicyNumber);

            if (statusResponse.Successful)
            {
                RequestModel.PolicyType = statusResponse.Value.PolicyType;
            }
            else
            {
                Messages = new ObservableCollection<string>(statusResponse.Messages);
            }
        }
    }
    
    public async Task<bool> ValidateRegistrationInfoAsync(string appName = "", bool allowAlternateBrand = false)
    {
        // A call that arrives while another is in progress returns false at once and leaves
        // Messages unchanged.
        if (IsBusy)
        {
            return false;
        }

        IsBusy = true;

        if (!string.IsNullOrEmpty(appName) && (await _featureManager.IsEnabledAsync("RateManualRouting")))
        {
            var hasValidRateManualResponse = await _appUtilityService.HasValidRateManual(appName, RequestModel.PolicyNumber);
            if(hasValidRateManualResponse.Successful)
            {
                // When the check says the rate manual is not valid, the flow ends early unless the
                // policy can go to an alternate brand. A failed check, a null value or a true
                // result all fall through to the service call below.
                if(hasValidRateManualResponse.Value?.HasValidRateManual is false)
                {
                    // IsBusy is cleared first, so every early return below yields false and
                    // unlocks the screen.
                    IsBusy = false;
                    RelatedApps = new ObservableCollection<AppPlatformUrl> (hasValidRateManualResponse.Value.AppNamePlatformUrls);
                    
                    if(RelatedApps.Count == 0)
                    {
                        Messages.Clear();
                        Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                       return IsBusy;
                    }
                    
                    // The call proceeds only if the caller allows an alternate brand and
                    // AltBrandAllowed returns a name; the warning then names that brand.
                    string altBrandToServePolicy = AltBrandAllowed(RelatedApps, appName);
                    if(allowAlternateBrand && !string.IsNullOrEmpty(altBrandToServePolicy))
                    {
                        Messages.Add(SharedStrings.Get("Warning:AlternateAppName") + altBrandToServePolicy);
                    }
                    else
                    {
                        return IsBusy;
                    }
                }
            }
        }
        
        
        var response = await _registerService.ValidateRegistrationInfoAsync(RequestModel);

        IsBusy = false;
        // Messages is replaced with the service's messages, so any alternate-brand warning added
        // above is dropped here.
        Messages = new ObservableCollection<string>(response.Messages);

        return response.Successful;
    }

    public async Task<bool> RegisterUserAsync(string appName = "", bool allowAlternateBrand = false)
    {
        if (IsBusy)
        {
            return false;
        }
        
        IsBusy = true;

        // Same rate-manual gate as in ValidateRegistrationInfoAsync, with the same early returns.
        if (!string.IsNullOrEmpty(appName) && (await _featureManager.IsEnabledAsync("RateManualRouting")))
        {
            var hasValidRateManualResponse = await _appUtilityService.HasValidRateManual(appName, RequestModel.PolicyNumber);
            if(hasValidRateManualResponse.Successful)
            {
                if(hasValidRateManualResponse.Value?.HasValidRateManual is false)
                {
                    IsBusy = false;
                    RelatedApps = new ObservableCollection<AppPlatformUrl> (hasValidRateManualResponse.Value.AppNamePlatformUrls);
                    
                    if(RelatedApps.Count == 0)
                    {
                        Messages.Clear();
                        Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                       return IsBusy;
                    }
                    
                    string altBrandToServePolicy = AltBrandAllowed(RelatedApps, appName);
                    if(allowAlternateBrand && !string.IsNullOrEmpty(altBrandToServePolicy))
                    {
                        Messages.Add(SharedStrings.Get("Warning:AlternateAppName") + altBrandToServePolicy);
                    }
                    else
                    {
                        return IsBusy;
                    }
                }
            }
        }

        var response = await _registerService.RegisterUserAsync(RequestModel);

        IsBusy = response.Successful;
        Messages = new ObservableCollection<string>(response.Messages);

        return IsBusy;
    }
    /// <summary>
    /// Returns the alternate brand only when appName matches one fixed ApplicationType name and the
    /// brand found for it matches another, both compared ordinally without case. Every other pair
    /// yields an empty string, which the callers treat as no alternative.
    /// </summary>
    private string AltBrandAllowed(ObservableCollection<AppPlatformUrl> relatedApps, string appName = "")
    {
        string altBrand = GetAltBrandNameForThisApp(relatedApps, appName);
        bool altBrandAccessible = string.Equals(altBrand, nameof(ApplicationType.Custom360), StringComparison.OrdinalIgnoreCase);
        if(string.Equals(appName, nameof(ApplicationType.JALTARIX), StringComparison.OrdinalIgnoreCase) && altBrandAccessible)
        {
            return altBrand;
        }
        return string.Empty;
    }
}

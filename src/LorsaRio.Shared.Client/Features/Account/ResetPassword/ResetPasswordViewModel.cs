/*
 * Backs the reset-password screen: it holds the form's request model, fills in the policy type
 * once a full policy number is typed, and drives the reset, multiple-account and failure-reason
 * calls through the reset-password service. Initialize and Dispose must be called as a pair, so
 * the handler on RequestModel is attached and later detached. Each action method refuses to run
 * while IsBusy is set, and reports its outcome through the returned bool and the Messages
 * collection. ResetPasswordAsync can stop before the reset call when a feature-flagged rate-manual
 * check says the policy belongs to other apps.
 */
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using System.Collections.ObjectModel;
using System.ComponentModel;
using AppPlatformUrl = SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.AppPlatformUrl;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword
{
    public class ResetPasswordViewModel : BaseViewModel, IResetPasswordViewModel
    {
        protected readonly IResetPasswordService _resetPasswordService;
        protected readonly IPolicyTypeService _policyTypeService;
        protected readonly IApplicationUtilityService _appUtilityService;
        protected readonly IFeatureManager _featureManager;

        #region Private fields

        /// <summary>
        /// Filled only when the rate-manual check fails in ResetPasswordAsync; an empty list there
        /// means no other app supports the policy.
        /// </summary>
        public ObservableCollection<AppPlatformUrl> RelatedApps;

        #endregion Private fields

        #region Public Properties and dependant private functions if any

        public ResetPasswordRequestModel RequestModel { get; set; } = new ResetPasswordRequestModel();

        #endregion Public Properties and dependant private functions if any

        #region Constructors, methods, events and finalizers

        public ResetPasswordViewModel(IResetPasswordService ResetPasswordService, IPolicyTypeService policyTypeService, IApplicationUtilityService appUtilityService, IFeatureManager featureManager)
        {
            _resetPasswordService = ResetPasswordService;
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

        private async void RequestModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The lookup runs only when PolicyNumber itself changed and is exactly 10 characters
            // long, so partial input triggers no service call. A failed lookup replaces Messages
            // with the service's messages.
            if (e.PropertyName == nameof(RequestModel.PolicyNumber) && RequestModel.PolicyNumber.Length == 10)
            {
                var policyTypeResponse = await _policyTypeService.GetPolicyTypeAsync(RequestModel.PolicyNumber);

                if (policyTypeResponse.Successful) RequestModel.PolicyType = policyTypeResponse.Value.PolicyType;
                else Messages = new ObservableCollection<string>(policyTypeResponse.Messages);
            }
        }

        public async Task<bool> ResetPasswordAsync(string appName = "")
        {
            if (IsBusy) return false;

            IsBusy = true;

            if (!string.IsNullOrEmpty(appName)
                && await _featureManager.IsEnabledAsync("RateManualRouting")
               )
            {
                var hasValidRateManualResponse = await _appUtilityService.HasValidRateManual(appName, RequestModel.PolicyNumber);
                // Value?. lets a null Value fall through to the normal reset; only an explicit
                // false from a successful check stops the reset.
                if (hasValidRateManualResponse.Successful && hasValidRateManualResponse.Value?.HasValidRateManual == false)
                {
                    IsBusy = false;
                    RelatedApps = new ObservableCollection<AppPlatformUrl>(hasValidRateManualResponse.Value.AppNamePlatformUrls);
                    if (RelatedApps.Count == 0)
                    {
                        Messages.Clear();
                        Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                    }

                    // IsBusy was just cleared, so this returns false.
                    return IsBusy;

                }
            }

            var response = await _resetPasswordService.ResetPasswordAsync(RequestModel);

            // The result doubles as IsBusy. After a successful reset, IsBusy stays true and the
            // method returns true; a failure clears it and returns false.
            IsBusy = response.Successful;
            Messages = new ObservableCollection<string>(response.Messages);   // even if empty

            return IsBusy;
        }

        public async Task<bool> CheckForMultipleAccounts()
        {
            if (IsBusy) return false;

            IsBusy = true;

            var response = await _resetPasswordService.CheckForMultipleAccounts(RequestModel.PolicyNumber);

            IsBusy = false;

            // A false return can mean either a single account or a failed call; only a failed call
            // replaces Messages.
            if (response.Successful) return response.Value;

            Messages = new ObservableCollection<string>(response.Messages);

            return IsBusy;
        }

        public async Task<bool> GetResetFailureReason()
        {
            // Messages are cleared before the busy check, so even a call rejected as busy wipes
            // earlier messages.
            Messages.Clear();

            if (IsBusy) return false;

            IsBusy = true;

            var response = await _resetPasswordService.ValidateRegistrationInfoAsync(RequestModel);

            Messages = new ObservableCollection<string>(response.Messages);

            // True means validation came back with no messages, and IsBusy then stays true; any
            // message makes both false.
            IsBusy = Messages.Count() == 0;

            return IsBusy;
        }

        #endregion Constructors, methods, events and finalizers
    }
}

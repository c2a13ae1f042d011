/*
 * Drives a quick login by policy number, either for payments or for documents, then loads the
 * session's data and decides whether to keep the user signed in. Initialize hooks the request
 * model so that a 10-character policy number triggers a policy type lookup. LoginAsync and
 * LoginDocsAsync differ only in which login service call they make. Both hand the result to
 * OnLoginAsync, which checks rate-manual routing and then loads policy, billing and mortgage bill
 * structure data in that order. IsBusy doubles as the success flag returned to callers, and a
 * failure after a successful login logs the user out.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay
{
    public class QuickPayLoginViewModel : BaseViewModel, IQuickPayLoginViewModel
    {
        protected readonly ILoginService _loginService;
        protected readonly StateManagerContainer _stateManagerContainer;
        protected readonly IServiceProvider _serviceProvider;
        protected readonly IFeatureManager _featureManager;
        protected readonly IPolicyTypeService _policyTypeService;

        /// <summary>
        /// Initialize subscribes to the instance held at that moment. Assigning a new RequestModel
        /// afterwards leaves the new instance without the policy type lookup.
        /// </summary>
        public QuickPayLoginRequestModel RequestModel { get; set; } = new QuickPayLoginRequestModel();
        /// <summary>
        /// Filled from the routing response when the policy's rate manual is not valid for this
        /// app.
        /// </summary>
        public ObservableCollection<AppPlatformUrl> RelatedApps { get; set; } = new ObservableCollection<AppPlatformUrl>();
        public bool IsHOSite { get; set; }
        public bool NeedsToRegister { get; set; }

        public QuickPayLoginViewModel
            (StateManagerContainer stateManagerContainer,
            ILoginService loginService,
            IServiceProvider serviceProvider,
            IFeatureManager featureManager,
            IPolicyTypeService policyTypeService)
        {
            _stateManagerContainer = stateManagerContainer;
            _loginService = loginService;
            _serviceProvider = serviceProvider;
            _featureManager = featureManager;
            _policyTypeService = policyTypeService;
        }

        /// <summary>
        /// Call this once. Each call adds another subscription, so a second call would make every
        /// policy number change run two lookups.
        /// </summary>
        public void Initialize()
        {
            RequestModel.PropertyChanged += RequestModel_PropertyChanged;
        }

        /// <summary>
        /// As an async void handler, this lookup finishes after the setter has already returned,
        /// and the setter's caller cannot await it.
        /// </summary>
        private async void RequestModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property name is checked first, so other properties never read PolicyNumber. The
            // lookup runs only at a length of exactly 10. Typing the tenth character triggers it,
            // but the eleventh does not.
            if (e.PropertyName == nameof(RequestModel.PolicyNumber) && RequestModel.PolicyNumber.Length == 10)
            {
                var statusResponse = await _policyTypeService.GetPolicyTypeAsync(RequestModel.PolicyNumber);

                if (statusResponse.Successful)
                {
                    RequestModel.PolicyType = statusResponse.Value.PolicyType;
                }
                else
                {
                    // On failure, Messages is replaced with the lookup's messages, and PolicyType
                    // keeps its earlier value.
                    Messages = new ObservableCollection<string>(statusResponse.Messages);
                }
            }
        }

        public async Task<bool> LoginAsync(string appName = "")
        {
            // A call made while a login is in progress returns false without reaching the login
            // service. IsBusy is set before the first await, so the guard holds.
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;
            Messages.Clear();

            // The only difference from LoginDocsAsync is this call to LoginQuickPayAsync.
            var loginResult = await _loginService.LoginQuickPayAsync(RequestModel);

            return await OnLoginAsync(loginResult, appName);
        }

        public async Task<bool> LoginDocsAsync(string appName = "")
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;
            Messages.Clear();

            var loginResult = await _loginService.LoginQuickDocsAsync(RequestModel);

            return await OnLoginAsync(loginResult, appName);
        }

        /// <summary>
        /// Returns true only when all of these hold: login, policy, billing and mortgage bill
        /// structure loading all succeed, and the LoginFilter feature is not enabled for the
        /// default policy. The company contact lookup never changes the result. On success IsBusy
        /// stays true, so later LoginAsync calls return false until something resets it.
        /// </summary>
        protected async Task<bool> OnLoginAsync(GenericResponse loginResult, string appName)
        {
            // This stays null when login fails, which skips the logout at the end.
            IServiceOrchestrator serviceOrchestrator = null;

            // After a failed login, IsBusy becomes false, and the method falls through to return
            // false.
            IsBusy = loginResult.Successful;
            // Starts a new collection from the login messages. Each later step appends its own
            // messages to it.
            Messages = new(loginResult.Messages);

            if (loginResult.Successful)
            {
                serviceOrchestrator = _serviceProvider.GetRequiredService<IServiceOrchestrator>();

                // enforce policy routing
                var policyRoutingResponse = await serviceOrchestrator.EnforcePolicyRoutingAsync(appName);

                // Comparing the nullable with == false means a null Value or a null
                // HasValidRateManual skips this branch. Only an explicit false enters it. The
                // RateManualRouting flag is checked only after that comparison passes.
                if (policyRoutingResponse.Value?.HasValidRateManual == false
                && await _featureManager.IsEnabledAsync("RateManualRouting"))
                {
                    // the user is trying to login on wrong application
                    RelatedApps = new(policyRoutingResponse.Value.AppNamePlatformUrls);

                    var altBrandNameForThisApp = GetAltBrandNameForThisApp(RelatedApps, appName);

                    // If a non-empty alternate brand name is found, login continues with a warning
                    // appended. If it is empty, login is rejected right away.
                    if (!string.IsNullOrEmpty(altBrandNameForThisApp))
                    {
                        // incase someone use alt brand name for our policy
                        Messages.Add(SharedStrings.Get("Warning:AlternateAppName") + altBrandNameForThisApp);
                    }
                    else
                    {
                        // no brand name is related to our policy
                        IsBusy = false;
                        // Drops all earlier messages so that only the unsupported-policy error
                        // remains, then logs out and returns false.
                        Messages.Clear();
                        Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                        await serviceOrchestrator.LogoutAsync();
                        return IsBusy;
                    }
                }

                // Each step overwrites IsBusy and appends its messages, so the last step that runs
                // decides the result. For example, if policies load and billing fails, IsBusy
                // becomes false, the mortgage step is skipped and the logout below runs.
                var policyPopulationResponse = await serviceOrchestrator.PopulatePolicyData();
                IsBusy = policyPopulationResponse.Successful;
                policyPopulationResponse.Messages.ForEach(i => Messages.Add(i));

                if (policyPopulationResponse.Successful)
                {
                    var billingPopulationResponse = await serviceOrchestrator.PopulateBillingData();
                    IsBusy = billingPopulationResponse.Successful;
                    billingPopulationResponse.Messages.ForEach(i => Messages.Add(i));

                    if (billingPopulationResponse.Successful)
                    {
                        var mortgageBillStructurePopulation = await serviceOrchestrator.PopulateMortgageBillStructures();
                        IsBusy = mortgageBillStructurePopulation.Successful;
                        mortgageBillStructurePopulation.Messages.ForEach(i => Messages.Add(i));

                        if (mortgageBillStructurePopulation.Successful)
                        {
                            var policy = await serviceOrchestrator.GetDefaultPolicyAsync();

                            // The feature is evaluated with the default policy as context. If it
                            // is enabled, that policy is rejected and the user is logged out.
                            if (await _featureManager.IsEnabledAsync<IPolicy>("LoginFilter", policy))
                            {
                                IsBusy = false;
                                Messages.Clear();
                                Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                                await serviceOrchestrator.LogoutAsync();
                                return IsBusy;
                            }

                            // The contact lookup's own failure is ignored, so IsBusy stays true
                            // and login still succeeds.
                            if (await _featureManager.IsEnabledAsync("CompanyContactInfo"))
                            {
                                var service = _serviceProvider.GetRequiredService<ICompanyContactInfoService>();
                                var response = await service.Get(policy.RateManual);

                                if (response.Successful && !string.IsNullOrEmpty(response.Value))
                                {
                                    // Stored only when the lookup succeeds and the value is
                                    // non-empty. The example program reads this same key from the
                                    // session.
                                    await _stateManagerContainer.Session.SetAsync(StateKey.CompanyContactNumber, response.Value);
                                }
                            }
                        }
                    }
                }
            }

            // Logs out a user who logged in but failed a later loading step. The rejection paths
            // above have already logged out and returned.
            if (IsBusy == false && serviceOrchestrator != null)
            {
                await serviceOrchestrator.LogoutAsync();
            }

            return IsBusy;
        }
    }
}

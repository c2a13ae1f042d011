/*
 * Drives the login screen. InitializeAsync prefills the user name from a remember-me record kept
 * in local state. LoginAsync signs in, then resolves a service orchestrator and runs a chain of
 * post-login steps through it. IsBusy doubles as the success flag: each step overwrites it with
 * its own result, and the next step runs only if that result is true. Messages gathers the
 * messages from every step, and any failure after the orchestrator is resolved ends with a logout.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public class LoginViewModel : BaseViewModel, ILoginViewModel
    {
        protected readonly ILoginService _loginService;
        protected readonly StateManagerContainer _stateManagerContainer;
        protected readonly IServiceProvider _serviceProvider;
        protected readonly IFeatureManager _featureManager;
        protected readonly IPolicyTypeService _policyTypeService;
        protected readonly IApplicationUtilityService _appUtilityService;

        /// <summary>
        /// Bound to the login form; InitializeAsync may set RememberMe and UserName here before the
        /// user types.
        /// </summary>
        public LoginRequestModel RequestModel { get; set; } = new LoginRequestModel();
        /// <summary>
        /// Filled only when rate manual routing rejects the requested app name.
        /// </summary>
        public ObservableCollection<AppPlatformUrl> RelatedApps { get; set; } = new ObservableCollection<AppPlatformUrl>();

        public LoginViewModel
            (StateManagerContainer stateManagerContainer,
            ILoginService loginService,
            IServiceProvider serviceProvider,
            IFeatureManager featureManager,
            IPolicyTypeService policyTypeService,
            IApplicationUtilityService appUtilityService)
        {
            _stateManagerContainer = stateManagerContainer;
            _loginService = loginService;
            _serviceProvider = serviceProvider;
            _featureManager = featureManager;
            _policyTypeService = policyTypeService;
            _appUtilityService = appUtilityService;
        }

        public async Task InitializeAsync()
        {
            var rememberMe = await _stateManagerContainer.Local.GetAsync<RememberMeModel>(StateKey.RememberMe);

            if (rememberMe != null)
            {
                // Records older than 30 days are removed rather than used: a last login 40 days
                // ago plus 30 days is still earlier than now, so the key is deleted and the form
                // stays empty.
                if (rememberMe.LastLogin.AddDays(30) < DateTime.Now)
                {
                    await _stateManagerContainer.Local.DeleteAsync(StateKey.RememberMe);
                }
                else
                {
                    RequestModel.RememberMe = true;
                    RequestModel.UserName = rememberMe.UserName;
                }
            }
        }

        /// <summary>
        /// Returns true only when the login and every population step succeed. After a success
        /// IsBusy stays true, so a later call on the same instance returns false without doing
        /// anything.
        /// </summary>
        public async Task<bool> LoginAsync(string appName = "")
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;
            Messages.Clear();

            IServiceOrchestrator serviceOrchestrator = null;

            // the login service performs the login call and
            // gets user information and token
            var loginResult = await _loginService.LoginUserAsync(RequestModel);
            // A failed login leaves IsBusy false and the orchestrator null, so the method returns
            // false without calling logout.
            IsBusy = loginResult.Successful;
            // Replaces the earlier messages with the login messages; later steps append to this
            // collection.
            Messages = new(loginResult.Messages);

            if (loginResult.Successful)
            {
                //set remember me request model local session
                if (RequestModel.RememberMe)
                {
                    // Stores the current time, so the 30-day window checked in InitializeAsync
                    // restarts from this login.
                    await _stateManagerContainer.Local.SetAsync
                    (StateKey.RememberMe, new RememberMeModel()
                    {
                        LastLogin = DateTime.Now,
                        UserName = RequestModel.UserName
                    });
                }
                else
                {
                    // An unchecked box removes any stored user name.
                    await _stateManagerContainer.Local.DeleteAsync(StateKey.RememberMe);
                }

                // Resolved only after a successful login; once it is non-null, a later failure
                // triggers the logout at the end.
                serviceOrchestrator = _serviceProvider.GetRequiredService<IServiceOrchestrator>();

                // enforce policy routing
                var policyRoutingResponse = await serviceOrchestrator.EnforcePolicyRoutingAsync(appName);

                // The comparison with false skips the check when Value or HasValidRateManual is
                // null, so only an explicit false with the flag enabled enters this branch.
                if (policyRoutingResponse.Value?.HasValidRateManual == false
                && await _featureManager.IsEnabledAsync("RateManualRouting"))
                {
                    // the user is trying to login on wrong application
                    RelatedApps = new(policyRoutingResponse.Value.AppNamePlatformUrls);
                    
                    // A non-empty result means the app name is a known alias, so a warning is
                    // added and login continues.
                    var altBrandNameForThisApp = GetAltBrandNameForThisApp(RelatedApps, appName);

                    if (!string.IsNullOrEmpty(altBrandNameForThisApp))
                    {
                        // incase someone use alt brand name for our policy
                        Messages.Add(SharedStrings.Get("Warning:AlternateAppName") + altBrandNameForThisApp);
                    }
                    else
                    {
                        // no brand name is related to our policy
                        IsBusy = false;
                        // Earlier messages are cleared so that only the unsupported-policy error
                        // is shown, and false is returned after logging out.
                        Messages.Clear();
                        Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                        await serviceOrchestrator.LogoutAsync();
                        return IsBusy;
                    }
                }

                // Policy, billing and mortgage bill structure data load in this order, and each
                // step runs only if the previous one succeeded.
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

                            // The LoginFilter flag is evaluated against the default policy; if it
                            // is enabled for that policy, the login is rejected even though all
                            // data has loaded.
                            if (await _featureManager.IsEnabledAsync<IPolicy>("LoginFilter", policy))
                            {
                                IsBusy = false;
                                Messages.Clear();
                                Messages.Add(SharedStrings.Get("Error:UnsupportedPolicy"));
                                await serviceOrchestrator.LogoutAsync();
                                return IsBusy;
                            }

                            // A failed or empty contact lookup leaves IsBusy unchanged; the number
                            // is stored in session state only when it is non-empty.
                            if (await _featureManager.IsEnabledAsync("CompanyContactInfo"))
                            {
                                var service = _serviceProvider.GetRequiredService<ICompanyContactInfoService>();
                                var response = await service.Get(policy.RateManual);

                                if (response.Successful && !string.IsNullOrEmpty(response.Value))
                                {
                                    await _stateManagerContainer.Session.SetAsync(StateKey.CompanyContactNumber, response.Value);
                                }
                            }
                        }
                    }
                }
            }

            // Handles failures in the population steps; the earlier return paths have already
            // logged out.
            if (IsBusy == false && serviceOrchestrator != null)
            {
                await serviceOrchestrator.LogoutAsync();
            }

            return IsBusy;
        }
    }
}

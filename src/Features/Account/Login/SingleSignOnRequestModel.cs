/*
 * Carries an access token and instance id for single sign-on and drives the three token-based
 * logins from a view model. Each method refuses to start while IsBusy is set, then sets it and
 * asks the login service to sign in. On success it resolves the service orchestrator from the
 * provider and populates policy, billing and mortgage bill structure data one after another.
 * IsBusy is then cleared, and the returned value reflects only the login outcome.
 */
using System;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    /// <summary>
    /// Passed as-is to the SSO, SSO quick pay and login-as-insured endpoints, with no
    /// ToBusinessEntity mapping, unlike the other login requests.
    /// </summary>
    public class SingleSignOnRequestModel
    {
        public string AccessToken { get; set; }
        public string InstanceId { get; set; }
    }

    public class SingleSignOnViewModel : BaseViewModel, ISingleSignOnViewModel
    {
        protected readonly ILoginService _loginService;
        protected readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Not set by the constructor. It is assigned from the service provider the first time a
        /// login succeeds and reassigned on each later success.
        /// </summary>
        protected IServiceOrchestrator _serviceOrchestrator;

        public SingleSignOnViewModel(ILoginService loginService,
            IServiceProvider serviceProvider)
        {
            _loginService = loginService;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// A call made while another is in progress returns false at once without contacting the
        /// service, so false means either busy or a failed login.
        /// </summary>
        public async Task<bool> SingleSignOnAsync(SingleSignOnRequestModel request)
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;

            var response = await _loginService.SingleSignOnAsync(request);

            if (response.Successful)
            {
                _serviceOrchestrator = _serviceProvider.GetRequiredService<IServiceOrchestrator>();

                var policyPopulationResponse = await _serviceOrchestrator.PopulatePolicyData();

                var billingPopulationResponse = await _serviceOrchestrator.PopulateBillingData();

                var mortgageBillStructurePopulation = await _serviceOrchestrator.PopulateMortgageBillStructures();
                
            }

            // IsBusy is cleared whether or not the login succeeded, after any data loading has
            // finished.
            IsBusy = false;
            return response.Successful;
        }

        /// <summary>
        /// Same guard and data loading as SingleSignOnAsync, using the quick pay single sign-on
        /// route.
        /// </summary>
        public async Task<bool> SingleSignOnQuickPayAsync(SingleSignOnRequestModel request)
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;

            var response = await _loginService.SingleSignOnQuickPayAsync(request);

            if (response.Successful)
            {
                _serviceOrchestrator = _serviceProvider.GetRequiredService<IServiceOrchestrator>();

                var policyPopulationResponse = await _serviceOrchestrator.PopulatePolicyData();

                var billingPopulationResponse = await _serviceOrchestrator.PopulateBillingData();

                var mortgageBillStructurePopulation = await _serviceOrchestrator.PopulateMortgageBillStructures();
                
            }

            IsBusy = false;
            return response.Successful;
        }

        /// <summary>
        /// Same guard and data loading for an internal agent signing in as an insured.
        /// </summary>
        public async Task<bool> LoginAsInsuredAsync(SingleSignOnRequestModel request)
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;

            var response = await _loginService.LoginAsInsuredAsync(request);

            if (response.Successful)
            {
                _serviceOrchestrator = _serviceProvider.GetRequiredService<IServiceOrchestrator>();

                var policyPopulationResponse = await _serviceOrchestrator.PopulatePolicyData();

                var billingPopulationResponse = await _serviceOrchestrator.PopulateBillingData();

                var mortgageBillStructurePopulation = await _serviceOrchestrator.PopulateMortgageBillStructures();
                
            }

            IsBusy = false;
            return response.Successful;
        }

    }
}

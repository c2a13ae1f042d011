/*
 * A view model that drives paperless billing enrollment for the signed-in user's default policy.
 * InitializeAsync subscribes a handler to RequestModel and seeds its email from the session user;
 * Dispose removes that handler, so the two calls bracket the instance's use. ConfirmAsync,
 * DeclineAsync and EnrollAsync each reject calls while IsBusy is set and read the user from
 * session state. ConfirmAsync and EnrollAsync choose a service by the policy's runtime type, copy
 * the response messages into Messages and refresh the policy's data on success. EnrollAsync may
 * first update the email address and saves the new value in session for the household route.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;
using System.Collections.ObjectModel;

namespace SyleVel.LorsaRio.Shared.Client.Features.Paperless.Enroll
{
    public class PaperlessEnrollmentViewModel : BaseViewModel, IPaperlessEnrollmentViewModel
    {
        protected readonly IPaperlessEnrollmentService _paperlessEnrollmentService;
        protected readonly IUpdateEmailAddressService _updateEmailAddressService;
        protected readonly StateManagerContainer _stateManagerContainer;
        protected readonly IServiceOrchestrator _serviceOrchestrator;
        protected readonly IHouseholdService _householdService;

        /// <summary>
        /// Bound to the form. Its PropertyChanged handler copies every EmailAddress change into
        /// ConfirmEmailAddress.
        /// </summary>
        public UpdateEmailAddressRequestModel RequestModel { get; set; } = new();

        public PaperlessEnrollmentViewModel(
            IPaperlessEnrollmentService paperlessEnrollmentService, 
            StateManagerContainer stateManagerContainer, 
            IUpdateEmailAddressService updateEmailAddressService, 
            IServiceOrchestrator serviceOrchestrator,
            IHouseholdService householdService)
        {
            _paperlessEnrollmentService = paperlessEnrollmentService;
            _stateManagerContainer = stateManagerContainer;
            _updateEmailAddressService = updateEmailAddressService;
            _serviceOrchestrator = serviceOrchestrator;
            _householdService = householdService;
        }
        public async Task InitializeAsync()
        {
            // Subscribing before the assignment below means the seeded address also fills
            // ConfirmEmailAddress.
            RequestModel.PropertyChanged += RequestModel_PropertyChanged;
            var authUserModel = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            RequestModel.EmailAddress = authUserModel.EmailAddress;
        }
        public void Dispose()
        {
            RequestModel.PropertyChanged -= RequestModel_PropertyChanged;
        }
        private void RequestModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only EmailAddress changes are mirrored. Setting ConfirmEmailAddress directly raises
            // nothing here.
            if (e.PropertyName == nameof(RequestModel.EmailAddress))
            {
                RequestModel.ConfirmEmailAddress = RequestModel.EmailAddress;
            }
        }
        public async Task<bool> ConfirmAsync()
        {
            // A re-entrancy guard. A second call while one is running returns false without doing
            // any work.
            if (IsBusy) return false;
            IsBusy = true;
            var authenticatedUserModel  = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
           
            // Household policies go through the household service with fixed action and status
            // strings. Every other policy type uses the paperless service, which also takes the
            // agent id.
            var response = policy is HouseholdPolicyModel
                ? await _householdService.ConfirmPaperlessEnrollmentAsync(authenticatedUserModel.EmployeeNumber, "GoPaperless", policy.PolicyId, "Verified")
                : await _paperlessEnrollmentService.ConfirmAsync(policy.PolicyId, policy.AgentDetails.Id, authenticatedUserModel.EmployeeNumber, authenticatedUserModel.UserName);

            Messages = new ObservableCollection<string>(response.Messages);
            if (response.Successful)
            {
                await _serviceOrchestrator.RefreshPolicyDataById(policy.PolicyId);
            }

            // On success IsBusy stays true, so later calls on this instance stop at the guard and
            // return false. On failure it is cleared so the user can retry.
            IsBusy = response.Successful;
            return IsBusy;
        }

        public async Task<bool> DeclineAsync()
        {
            if (IsBusy) return false;
            IsBusy = true;
            var authenticatedUserModel = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            // The opt-out is recorded only in the session copy of the user. No service is called.
            authenticatedUserModel.PaperlessBillingOptOut = true;
            await _stateManagerContainer.Session.SetAsync(StateKey.User, authenticatedUserModel);

            // IsBusy was set above and is never cleared, so this always returns true.
            return IsBusy;
        }

        public async Task<bool> EnrollAsync()
        {
            if (IsBusy) return false;
            IsBusy = true;
            var authenticatedUserModel = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();

            // The address is updated only when it is non-empty and differs from the session user's
            // address. For example, resubmitting the seeded address skips straight to enrollment.
            if (!string.IsNullOrEmpty(RequestModel.EmailAddress) && RequestModel.EmailAddress != authenticatedUserModel.EmailAddress)
            {
                // Validation errors on EmailAddress stop the method before any service call, and
                // their text becomes Messages.
                var errors = RequestModel.GetErrors(nameof(RequestModel.EmailAddress)).Cast<string>().ToList();
                if (errors.Any())
                {
                    Messages = new ObservableCollection<string>(errors);
                    IsBusy = false;
                    return false;
                }
                // The update request needs the default policy's number, which the form does not
                // supply.
                RequestModel.PolicyNumber = policy.PolicyNumber;
                var updateResponse = await _updateEmailAddressService.UpdateEmailAddressAsync(RequestModel);
                if (!updateResponse.Successful)
                {
                    Messages = new ObservableCollection<string>(updateResponse.Messages);
                    IsBusy = false;
                    return false;
                }
                // Stored so the household branch below can send the new address. If no update
                // happens in this call, that branch reads whatever this key already holds.
                await _stateManagerContainer.Session.SetAsync(StateKey.PaperlessEmailAddressUpdatedValue, RequestModel.EmailAddress);
            }
            GenericResponse response;
            // Three routes: household, associated (EnrollILifeAsync), and all other policies
            // (EnrollAsync).
            if (policy is HouseholdPolicyModel)
            {
                var updatedEmailAddress = await _stateManagerContainer.Session.GetAsync<string>(StateKey.PaperlessEmailAddressUpdatedValue);
                response = await _householdService.EnrollPaperlessAsync(true, 
                    authenticatedUserModel.EmployeeNumber, 
                    isESignatureSelected: true, 
                    true, 
                    DateTime.Now, 
                    "Insured",
                    policy.PolicyId,
                    authenticatedUserModel.UserName, 
                    updatedEmailAddress);
            }
            else if (policy is AssociatedPolicyModel)
            {
                response = await _paperlessEnrollmentService.EnrollILifeAsync(policy.PolicyId, policy.AgentDetails.Id, authenticatedUserModel.EmployeeNumber, authenticatedUserModel.UserName);
            }
            else
            {
                response = await _paperlessEnrollmentService.EnrollAsync(policy.PolicyId, policy.AgentDetails.Id, authenticatedUserModel.EmployeeNumber, authenticatedUserModel.UserName);
            }
            // Messages are replaced on both success and failure, so the view always shows this
            // call's result.
            Messages = new ObservableCollection<string>(response.Messages);
            if (response.Successful)
            {
                await _serviceOrchestrator.RefreshPolicyDataById(policy.PolicyId);
            }

            IsBusy = response.Successful;
            return IsBusy;
        }

    }
}

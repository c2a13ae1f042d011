/*
 * Drives the apply-payment flow for a policy: it restores or creates a PaymentModel, loads saved
 * payment methods and reinstatement or schedule data, collects the amount and method, submits the
 * payment and builds a receipt document. PaymentState is the shared working copy, and each submit
 * step writes it back to the session under StateKey.PaymentState so later steps, and a fresh
 * InitializeAsync, resume from it. InitializeAsync must run before the other methods, since they
 * dereference PaymentState. Payment errors travel through the session under
 * StateKey.PaymentErrors: SubmitPaymentAsync stores them on failure, and InitializeAsync shows
 * them once and deletes them. IsBusy gates the submit methods, so a call made while the flag is
 * set returns at once.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.IO;
using SyleVel.LorsaRio.Shared.Client.Features.Documents;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Shared.Client.Features.Endorsements;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public class ApplyPaymentViewModel : BaseViewModel, IApplyPaymentViewModel
    {
        protected readonly IApplyPaymentService _applyPaymentService;
        protected readonly IPaymentMethodsService _paymentMethodsService;
        protected readonly IPaymentScheduleService _paymentScheduleService;
        protected readonly IReinstatementDetailsService _reinstatementDetailsService;
        protected readonly StateManagerContainer _stateManagerContainer;
        protected readonly IServiceOrchestrator _serviceOrchestrator;
        protected readonly IGenerateDocumentService _generateDocumentService;
        protected readonly IEndorsementService _endorsementService;

        public PaymentAmountModel AmountModel { get; set; } = new PaymentAmountModel();
        public ReinstatementAmountModel ReinstatementAmountModel { get; set; } = new ReinstatementAmountModel();

        public ApplyPaymentViewModel(StateManagerContainer stateManagerContainer, IApplyPaymentService applyPaymentService, IPaymentMethodsService paymentMethodsService, IServiceOrchestrator serviceOrchestrator, IReinstatementDetailsService reinstatementDetailsService, IGenerateDocumentService generateDocumentService, IPaymentScheduleService paymentScheduleService, IEndorsementService endorsementService)
        {
            _stateManagerContainer = stateManagerContainer;
            _applyPaymentService = applyPaymentService;
            _paymentMethodsService = paymentMethodsService;
            _serviceOrchestrator = serviceOrchestrator;
            _reinstatementDetailsService = reinstatementDetailsService;
            _generateDocumentService = generateDocumentService;
            _paymentScheduleService = paymentScheduleService;
            _endorsementService = endorsementService;
        }

        public PaymentModel PaymentState { get; set; }
        public ReinstatementDetailsModel ReinstatementDetails { get; set; }
        public ObservableCollection<PaymentMethodModel> PaymentMethods { get; set; }
        public ScheduledInstallmentModel NextInstallment { get; set; }
        public string ConfirmationNumber { get; set; }
        public Stream PDF { get; set; }
        public BillingSummaryBundleInfo EndorsementBillingSummary { get; set; }
        public bool IsEndorsementPaymentFlow { get; set; }

        /// <summary>
        /// Lifted comparison: a null PaymentMethods gives null &gt;= 2, which is false, and two or
        /// more loaded methods make it true.
        /// </summary>
        public bool HasMaxSavedPaymentMethods => PaymentMethods?.Count() >= 2;

        /// <summary>
        /// Initializes the PaymentState from session state or creates a new model
        /// </summary>
        public async Task InitializeAsync(int? policyId = null, bool isQuickPay = false)
        {
            // A PaymentState saved in the session wins, so policyId and isQuickPay are used only
            // when none exists yet.
            if (await _stateManagerContainer.Session.HasKeyAsync(StateKey.PaymentState))
            {
                PaymentState = await _stateManagerContainer.Session.GetAsync<PaymentModel>(StateKey.PaymentState);
            }
            else
            {
                PaymentState = new PaymentModel { PolicyId = policyId, IsQuickPay = isQuickPay };
            }

            // Errors saved by a failed SubmitPaymentAsync are read into Messages and then deleted,
            // so they appear on one load only and a later load starts clean.
            if (await _stateManagerContainer.Session.HasKeyAsync(StateKey.PaymentErrors))
            {
                Messages = await _stateManagerContainer.Session.GetAsync<ObservableCollection<string>>(StateKey.PaymentErrors);
                await _stateManagerContainer.Session.DeleteAsync(StateKey.PaymentErrors);
            }

            var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
            // Reinstatement details are fetched only for a cancelled policy; on failure
            // ReinstatementDetails keeps its previous value, which SubmitReinstatementAmountAsync
            // later dereferences.
            if (policy.Flags.IsCancelled)
            {
                var reinstatementDetailsResponse = await _reinstatementDetailsService.GetReinstatementDetailsAsync(policy.PolicyNumber);
                if (reinstatementDetailsResponse.Successful)
                {
                    ReinstatementDetails = reinstatementDetailsResponse.Value;
                }
            }

            // A null CanChangeAutoPay is treated as false, which skips the schedule lookup.
            if (policy.Flags.CanChangeAutoPay ?? false)
            {
                var user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
                var scheduleResponse = await _paymentScheduleService.GetPaymentScheduleAsync(policy, user.UserName, "");
                if (scheduleResponse.Successful)
                {
                    // Picks the first installment, in the order the service returns them, whose
                    // BillDate is today or later; the result is null when every bill date is past
                    // or the list is empty.
                    NextInstallment = scheduleResponse.Items.FirstOrDefault(i => i.BillDate >= DateTime.Today);
                }
            }
        }

        /// <summary>
        /// Gets the PaymentMethods for the current policy
        /// </summary>
        public async Task<bool> GetSavedPaymentMethodsAsync()
        {
            var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
            var paymentMethodResponse = await _paymentMethodsService.GetSavedPaymentMethodsAsync(policy.PolicyNumber);
            if (paymentMethodResponse.Successful)
            {
                // When e-check is not allowed or the flag is null, only methods whose Type equals
                // "card" ignoring case are kept; otherwise every returned method is shown.
                PaymentMethods = new ObservableCollection<PaymentMethodModel>(policy.Flags.IsECheckPaymentAllowed ?? false ? paymentMethodResponse.Items : paymentMethodResponse.Items.Where(m => m.Type.Equals("card", StringComparison.OrdinalIgnoreCase)));

                // Narrow payment methods to those that haven't expired
                var unexpiredPaymentMethods = PaymentMethods.Where(method => !(method.IsExpired ?? false)).ToList();

                // If no payment method set in model, set based on default or most recent payment method.
                if (PaymentState.Method == null && unexpiredPaymentMethods.Count > 0)
                {
                    // A null IsExpired counts as unexpired. Example: with methods [A expired, B,
                    // C] and no default, C is picked; if B were the default, B would be picked. A
                    // method already in PaymentState is never overwritten.
                    PaymentState.Method = unexpiredPaymentMethods.Where(method => method.SetAsDefault).FirstOrDefault() ?? unexpiredPaymentMethods.LastOrDefault();
                }

            }
            else
            {
                // On failure PaymentMethods keeps what it held before; only the messages change.
                Messages = new ObservableCollection<string>(paymentMethodResponse.Messages);
            }

            return paymentMethodResponse.Successful;
        }

        /// <summary>
        /// Submits the new payment method into the state
        /// </summary>
        public async Task<bool> SubmitNewPaymentMethodAsync()
        {
            if (IsBusy) return false;
            IsBusy = true;

            //ensure save card value is false if enrollment is at max value
            if (HasMaxSavedPaymentMethods)
                PaymentState.Method.SavePaymentMethod = false;

            // Unlike the filter above, this Type test is case-sensitive. [^4..] takes the last
            // four characters, so "4111111111111111" gives "1111", and it needs at least four
            // characters in CardNumber for a card or in AccountNumber otherwise.
            PaymentState.Method.LastFourDigits = PaymentState.Method.Type == "card" ? PaymentState.Method.CardNumber[^4..] : PaymentState.Method.AccountNumber[^4..]; ;

            // Persists the method, including the derived last four digits that
            // GenerateDocumentFromAPI later passes on.
            await SaveStateAsync();

            return true;
        }

        /// <summary>
        /// Deletes payment method from the server and removes it from PaymentMethods
        /// </summary>
        public async Task<bool> DeleteSavedPaymentMethodAsync(PaymentMethodModel paymentMethod)
        {
            if (IsBusy) return false;
            IsBusy = true;

            var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
            var deletePaymentResponse = await _paymentMethodsService.DeleteSavedPaymentMethodAsync(policy, paymentMethod);

            if (deletePaymentResponse.Successful)
            {
                // The local list changes only after the server reports the delete succeeded, which
                // keeps the two in step.
                PaymentMethods.Remove(paymentMethod);
            }
            else
            {
                Messages = new ObservableCollection<string>(deletePaymentResponse.Messages);
            }

            // IsBusy is cleared on both paths so another delete can run.
            IsBusy = false;
            return deletePaymentResponse.Successful;
        }

        /// <summary>
        /// Submits the payment amount into the state
        /// </summary>
        public async Task SubmitAmountAsync()
        {
            if (IsBusy) return;
            IsBusy = true;

            // Copies the amount from AmountModel; it reaches the session only through
            // SaveStateAsync below.
            PaymentState.Amount = this.AmountModel.Amount;

            await SaveStateAsync();
        }

        /// <summary>
        /// Submits the payment amount into the state for Reinstatement
        /// </summary>
        public async Task SubmitReinstatementAmountAsync()
        {
            if (IsBusy) return;
            IsBusy = true;

            PaymentState.IsInReinstatementFlow = true;
            PaymentState.PayToReinstate = this.ReinstatementAmountModel.PayToReinstate;
            // Requires ReinstatementDetails loaded by InitializeAsync and, when paying to
            // reinstate, a non-null AmountDueToReinstate. Example: PayToReinstate false with
            // OutstandingBalance null gives an amount of 0.
            PaymentState.Amount = PaymentState.PayToReinstate ? ReinstatementDetails.AmountDueToReinstate.Value : ReinstatementDetails.OutstandingBalance ?? 0;

            await SaveStateAsync();
        }

        /// <summary>
        /// Submits the payment state
        /// </summary>
        public async Task<(bool, string)> SubmitPaymentAsync()
        {
            if (IsBusy) return (false, "");
            IsBusy = true;

            // Refreshing this policy first lets the IsCancelled check below see current data;
            // PolicyId must have a value here.
            await _serviceOrchestrator.RefreshPolicyDataById(PaymentState.PolicyId.Value);

            var user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);

            var policies = await _serviceOrchestrator.GetAllPoliciesAsync();

            // First throws when no loaded policy has this id.
            var policy = policies.Where(p => p.PolicyId == PaymentState.PolicyId).First();

            ValueResponse<string> response;

            // A cancelled policy outside the reinstatement flow fails locally, without calling the
            // payment API.
            if (policy.Flags.IsCancelled && PaymentState.IsInReinstatementFlow == false)
            {
                response = new ValueResponse<string>
                {
                    Successful = false,
                    Messages = { SharedStrings.Get("Error:PolicyCanceledBeforePayment") }
                };
            }
            //call a different endpoint for a bundle id
            else if (!string.IsNullOrEmpty(PaymentState.BundleId))
            {
                // A non-empty BundleId routes to the endorsement payment, and the bundle is
                // finished only after that payment succeeds.
                response = await _applyPaymentService.ApplyEndorsementPaymentAsync(user, policy, PaymentState);
                if (response.Successful)
                {
                    FinishEndorsementBundleRequest model = new FinishEndorsementBundleRequest((BundleKey)PaymentState.BundleId);
                    await _endorsementService.FinishBundleAsync(model);
                }
            }
            else
            {
                response = await _applyPaymentService.ApplyPaymentAsync(user, policy, PaymentState);
            }

            // IsBusy now mirrors the outcome: it stays true after a success and is cleared after a
            // failure, and the same flag is returned as the first tuple item.
            IsBusy = response.Successful;

            Messages = new ObservableCollection<string>(response.Messages);

            ConfirmationNumber = response.Value;

            // On failure the chosen method is dropped and saved, so GetSavedPaymentMethodsAsync
            // picks one again. The messages are stored for InitializeAsync to show on the next
            // load.
            if (!response.Successful) { PaymentState.Method = null; await SaveStateAsync(); await _stateManagerContainer.Session.SetAsync(StateKey.PaymentErrors, this.Messages); }

            // Policy, billing and mortgage bill data are refreshed after every attempt, successful
            // or not.
            await _serviceOrchestrator.PopulatePolicyData();
            await _serviceOrchestrator.RefreshBillingDataById(policy.PolicyId);
            await _serviceOrchestrator.RefreshMortgageBillStructuresById(policy.PolicyId);

            return (IsBusy, response.Value);
        }

        /// <summary>
        /// Saves the Payment state into session state
        /// </summary>
        public async Task SaveStateAsync()
        {
            // Writes the whole model; InitializeAsync reads it back from the same key.
            await _stateManagerContainer.Session.SetAsync(StateKey.PaymentState, PaymentState);
        }

        public async Task ClearPaymentState()
        {
            // Removing both keys makes the next InitializeAsync start from a new PaymentModel with
            // no pending errors.
            await _stateManagerContainer.Session.DeleteAsync(StateKey.PaymentState);
            await _stateManagerContainer.Session.DeleteAsync(StateKey.PaymentErrors);
        }

        public async Task<(bool, MemoryStream)> GenerateDocumentFromAPI(string Company, string ConfirmationNumber)
        {
            if (IsBusy) return (false, null);
            IsBusy = true;

            // Uses the ConfirmationNumber argument, which shadows the property set by
            // SubmitPaymentAsync, and needs PaymentState.Method with a non-null Type plus
            // LastFourDigits.
            var DocumentGenResponse = await _generateDocumentService.GenerateDocument(Company, ConfirmationNumber, PaymentState.Amount, PaymentState.Method.Type.ToUpper(), PaymentState.Method.LastFourDigits);
            if (!DocumentGenResponse.Successful)
            {
                Messages = new ObservableCollection<string>(DocumentGenResponse.Messages);
            }
            IsBusy = false;
            // PDF is assigned the response value even when generation failed.
            PDF = DocumentGenResponse.Value;
            return (DocumentGenResponse.Successful, DocumentGenResponse.Value);
        }

        /// <summary>
        /// Gets the EndorsementBillingSummary for the current bundleid
        /// </summary>
        public async Task<bool> GetEndorsementBillingSummary()
        {
            // Requires a BundleId in PaymentState; the request also carries the session user's
            // name and employee number.
            BillingSummaryBundleRequest billingSummaryRequest = new BillingSummaryBundleRequest((BundleKey)PaymentState.BundleId);
            var user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            billingSummaryRequest.UserName = user.UserName;
            billingSummaryRequest.UserKey = user.EmployeeNumber;

            var billingSummaryResponse = await _endorsementService.GetBillingSummaryAsync(billingSummaryRequest);

            if (billingSummaryResponse.Successful)
            {
                // EndorsementBillingSummary is replaced only on success.
                EndorsementBillingSummary = billingSummaryResponse.Value.Info;
            }

            return billingSummaryResponse.Successful;
        }

    }
}

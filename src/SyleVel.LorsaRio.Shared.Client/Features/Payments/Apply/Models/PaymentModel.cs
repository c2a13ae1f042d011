/*
 * Carries the in-progress payment between steps of the apply-payment flow. ApplyPaymentViewModel
 * keeps one instance as PaymentState and stores it in the session after each submit step. Every
 * setter goes through SetProperty of BindableObject.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public class PaymentModel : BindableObject
    {
        private int? _policyId;
        /// <summary>
        /// SubmitPaymentAsync reads PolicyId.Value, so it must be set before submitting.
        /// </summary>
        public int? PolicyId
        {
            get => _policyId;
            set => SetProperty(ref _policyId, value);
        }

        private PaymentMethodModel _method;
        /// <summary>
        /// Null means no method is chosen; GetSavedPaymentMethodsAsync fills it only while null,
        /// and a failed payment resets it to null.
        /// </summary>
        public PaymentMethodModel Method
        {
            get => _method;
            set => SetProperty(ref _method, value);
        }

        private bool _isInReinstatementFlow;
        /// <summary>
        /// Set by SubmitReinstatementAmountAsync; when it is false on a cancelled policy,
        /// SubmitPaymentAsync refuses the payment.
        /// </summary>
        public bool IsInReinstatementFlow
        {
            get => _isInReinstatementFlow;
            set => SetProperty(ref _isInReinstatementFlow, value);
        }

        private bool _payToReinstate;
        public bool PayToReinstate
        {
            get => _payToReinstate;
            set => SetProperty(ref _payToReinstate, value);
        }

        private bool _isQuickPay;
        public bool IsQuickPay
        {
            get => _isQuickPay;
            set => SetProperty(ref _isQuickPay, value);
        }

        private decimal _amount;
        public decimal Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }

        private string _bundleId;
        /// <summary>
        /// A non-empty value sends SubmitPaymentAsync down the endorsement payment path and is cast
        /// to BundleKey for the billing summary and finish-bundle requests.
        /// </summary>
        public string BundleId
        {
            get => _bundleId;
            set => SetProperty(ref _bundleId, value);
        }

        private int _quoteNumber;
        public int QuoteNumber
        {
            get => _quoteNumber;
            set => SetProperty(ref _quoteNumber, value);
        }

        private int? _structureId;
        public int? StructureId
        {
            get => _structureId;
            set => SetProperty(ref _structureId, value);
        }
    }
}

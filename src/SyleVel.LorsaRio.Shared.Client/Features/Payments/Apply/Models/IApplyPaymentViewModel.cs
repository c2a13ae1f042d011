/*
 * Declares the state and steps of the apply-payment screen: the amount and reinstatement-amount
 * models, payment state, saved payment methods, next installment, confirmation number and a PDF
 * stream. Async calls load, submit, save and clear that state. InitializeAsync takes an optional
 * policy id and a quick-pay flag, and both default to absent or off.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
using System.Collections.ObjectModel;
using System.IO;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public interface IApplyPaymentViewModel : IBaseViewModel
    {
        PaymentAmountModel AmountModel { get; set; }
        ReinstatementAmountModel ReinstatementAmountModel { get; set; }
        PaymentModel PaymentState { get; set; }
        ReinstatementDetailsModel ReinstatementDetails { get; set; }
        ObservableCollection<PaymentMethodModel> PaymentMethods { get; set; }
        ScheduledInstallmentModel NextInstallment { get; set; }
        string ConfirmationNumber { get; set; }
        Stream PDF { get; set; }
        BillingSummaryBundleInfo EndorsementBillingSummary { get; set; }
        bool IsEndorsementPaymentFlow { get; set; }
        /// <summary>
        /// Unlike the other properties, this one is get-only, so callers can read it but never set
        /// it.
        /// </summary>
        bool HasMaxSavedPaymentMethods { get; }

        Task InitializeAsync(int? policyId = null, bool isQuickPay = false);
        Task<bool> GetSavedPaymentMethodsAsync();
        Task<bool> SubmitNewPaymentMethodAsync();
        Task<bool> DeleteSavedPaymentMethodAsync(PaymentMethodModel paymentMethod);
        Task SubmitAmountAsync();
        Task SubmitReinstatementAmountAsync();
        Task<(bool, string)> SubmitPaymentAsync();
        Task SaveStateAsync();
        Task ClearPaymentState();
        /// <summary>
        /// Returns a MemoryStream with its flag, while PDF is typed as the broader Stream, so the
        /// returned stream can be assigned to PDF directly.
        /// </summary>
        Task<(bool, MemoryStream)> GenerateDocumentFromAPI(string Company, string ConfirmationNumber);
        Task<bool> GetEndorsementBillingSummary();
    }
}

/*
 * Refit contract covering payment history, saved payment methods, one-off and reinstatement
 * payments, autopay, and bank-name lookup. Request objects are posted as JSON bodies, while a lone
 * string argument is sent in the query string. Every call except the bank lookup returns
 * ApiResponse, so callers check its status rather than catching exceptions.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IPaymentApi
    {
        [Get("/Payments/GetPaymentHistoryDetails")]
        Task<ApiResponse<PaymentDetailsResponse>> GetPaymentHistoryAsync(string policyNumber);

        /// <summary>
        /// Although this is a POST, Refit does not treat a string as the body, so the policy number
        /// is sent as a query value.
        /// </summary>
        [Post("/Payments/LoadSavedPaymentsInfo")]
        Task<ApiResponse<LoadSavedPaymentsInfoResponse>> GetSavedPaymentMethodsAsync(string policyNumber);

        /// <summary>
        /// Credit cards and e-checks are removed through separate endpoints with different request
        /// types, but both return CancelPaymentsResponse.
        /// </summary>
        [Post("/Payments/CancelCreditCardPaymentInfo")]
        Task<ApiResponse<CancelPaymentsResponse>> DeleteSavedCreditCardAsync(CanelCreditCardPaymentInfoRequest request);

        [Post("/Payments/CancelECheckPaymentInfo")]
        Task<ApiResponse<CancelPaymentsResponse>> DeleteSavedECheckAsync(CancelECheckPaymentInfoRequest request);

        [Post("/Payments/ApplyCreditCardPayment")]
        Task<ApiResponse<ApplyPaymentResponse>> ApplyCreditCardPaymentAsync(ApplyCreditCardPaymentRequest request);

        [Post("/Payments/ApplyCreditCardSavePayment")]
        Task<ApiResponse<ApplyPaymentResponse>> ApplyCreditCardPaymentAndSaveMethodAsync(ApplyCreditCardSavePaymentRequest request);
        /// <summary>
        /// Reinstatement payments use the Reinstatement route prefix and their own request types,
        /// yet return the same ApiResponse&lt;ApplyPaymentResponse&gt; as regular payments.
        /// </summary>
        [Post("/Reinstatement/ApplyCreditCardPayment")]
        Task<ApiResponse<ApplyPaymentResponse>> ApplyCreditCardReinstatementPaymentAsync(ApplyReinstatementCreditCardPaymentRequest request);

        [Post("/Payments/ApplyECheckPayment")]
        Task<ApiResponse<ApplyPaymentResponse>> ApplyECheckPaymentAsync(ApplyECheckPaymentRequest request);

        [Post("/Payments/ApplyECheckSavePayment")]
        Task<ApiResponse<ApplyPaymentResponse>> ApplyECheckPaymentAndSaveMethodAsync(ApplyECheckSavePaymentRequest request);

        [Post("/Reinstatement/ApplyECheckPayment")]
        Task<ApiResponse<ApplyPaymentResponse>> ApplyECheckReinstatementPaymentAsync(ApplyReinstatementECheckPaymentRequest request);

        /// <summary>
        /// Handle http call to switch between auto pay methods
        /// </summary>
        /// <param name="request">Autopay information request</param>
        /// <returns>http response</returns>
        [Post("/Payments/EnrollOrChangeAutoPay")]
        Task<ApiResponse<AutoPayResponse>> UpdateAutoPayAsync(EnrollOrChangeAutoPayRequest request);

        /// <summary>
        /// Handle http call to remove auto pay
        /// </summary>
        /// <param name="request">Remove auto pay http request</param>
        /// <returns>http response</returns>
        [Post("/Payments/RemoveAutoPay")]
        Task<ApiResponse<AutoPayResponse>> RemoveAutoPayAsync(RemoveAutoPayRequest request);

        /// <summary>
        /// Handle http call to get next payment scheduled date
        /// </summary>
        /// <param name="request">Payment schedule http request</param>
        /// <returns>HTTP response with schedule date</returns>
        [Post("/Payments/AutoPayScheduledInfo")]
        Task<ApiResponse<AutoPayScheduledInfoResponse>> GetPaymentScheduleAsync(AutoPayScheduledInfoRequest request);

        /// <summary>
        /// This returns the response body as a plain string rather than an ApiResponse, so a
        /// failing status surfaces as a Refit ApiException; the routing number is sent as a query
        /// value.
        /// </summary>
        [Post("/Payments/LookupBankName")]
        Task<string> LookupBankNameAsync(string routingNumber);
    }
}

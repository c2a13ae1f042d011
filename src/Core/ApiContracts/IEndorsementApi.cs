using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// Refit client for the endorsement bundle endpoints. Every call returns ApiResponse&lt;T&gt;,
    /// so an error status comes back in the response's status and Error instead of being thrown,
    /// and callers must check it before reading Content. The Post methods send their request object
    /// as the JSON body. The two Delete methods mark the request with [Body], because otherwise
    /// Refit would turn a complex parameter on a DELETE into query string values. Several calls
    /// share response types: VehicleHistoryAsync returns the add-vehicle response, PreviewBundle
    /// returns the start-bundle response, and the four payment calls all return the same payment
    /// confirmation.
    /// </summary>
    public interface IEndorsementApi
	{
		/// <summary>
		/// policyNumber is not in the route template, so Refit adds it to the query string. The
		/// result is only a yes/no flag, so check the response status to tell a failed call apart
		/// from a false answer.
		/// </summary>
		[Get("/Endorsements/IsPolicyEligibleForEndorsments")]
		Task<ApiResponse<bool>> IsPolicyEligibleForEndorsementsAsync(string policyNumber);

		/// <summary>
		/// Opens the endorsement bundle. The method is named for creating and the route for
		/// starting, but both name this one call. PreviewBundle returns the same response type.
		/// </summary>
		[Post("/Endorsements/StartBundle")]
		Task<ApiResponse<StartEndorsementBundleResponse>> CreateEndorsementAsync(StartEndorsementBundleRequest request);

		/// <summary>
		/// Handle call for add driver bundle
		/// </summary>
		/// <param name="request">Request to add driver to endorsement bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/AddDriver")]
		Task<ApiResponse<AddDriverBundleResponse>> AddDriverAsync(AddDriverBundleRequest request);

        /// <summary>
        /// Handle call to add vehicle bundle
        /// </summary>
        /// <param name="request">Request to add vehicle to endorsement bundle</param>
        /// <returns>Response with result</returns>
        [Post("/Endorsements/AddVehicle")]
		Task<ApiResponse<AddVehicleBundleResponse>> AddVehicleAsync(AddVehicleBundleRequest request);

		/// <summary>
		/// Handle call to add vehicle history bundle
		/// </summary>
		/// <param name="request">Request for vehicle history in endorsement bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/VehicleHistory")]
		Task<ApiResponse<AddVehicleBundleResponse>> VehicleHistoryAsync(VehicleHistoryBundleRequest request);

		/// <summary>
		/// Handle call to remove driver bundle
		/// </summary>
		/// <param name="request">Request to remove driver from endorsement bundle</param>
		/// <returns>Response with result</returns>
		[Delete("/Endorsements/RemoveDriver")]
		Task<ApiResponse<RemoveDriverBundleResponse>> RemoveDriverAsync([Body] RemoveDriverBundleRequest request);

		/// <summary>
		/// Handle call to remove vehicle bundle
		/// </summary>
		/// <param name="request">Request to remove vehicle from endorsement bundle</param>
		/// <returns>Response with result</returns>
		[Delete("/Endorsements/RemoveVehicle")]
		Task<ApiResponse<RemoveVehicleBundleResponse>> RemoveVehicleAsync([Body] RemoveVehicleBundleRequest request);

		/// <summary>
		/// Handle call to endorsement history bundle
		/// </summary>
		/// <param name="request">Request for endorsement history bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/EndorsementHistory")]
		Task<ApiResponse<EndorsementHistoryBundleResponse>> GetEndorsementHistoryAsync(EndorsementHistoryBundleRequest request);

		/// <summary>
		/// Sends the underwriting questions for the bundle as the JSON body and returns the
		/// bundle's underwriting question response.
		/// </summary>
		[Post("/Endorsements/UnderwritingQuestions")]
		Task<ApiResponse<UnderwritingQuestionsBundleResponse>> SyncUnderwritingQuestionsAsync(UnderwritingQuestionsBundleRequest request);

        /// <summary>
        /// Handle call to add additional interest bundle
        /// </summary>
        /// <param name="request">Request to add additional interest to endorsement bundle</param>
        /// <returns>Response with result</returns>
        [Post("/Endorsements/AddAdditionalInterest")]
		Task<ApiResponse<AddAdditionalInterestBundleResponse>> AddAdditionalInterestAsync(AddAdditionalInterestBundleRequest request);

		/// <summary>
		/// Handle call to change additional interest bundle
		/// </summary>
		/// <param name="request">Request to change additional interest to endorsement bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/ChangeAdditionalInterest")]
		Task<ApiResponse<ChangeAdditionalInterestBundleResponse>> ChangeAdditionalInterestAsync(ChangeAdditionalInterestBundleRequest request);

		/// <summary>
		/// Handle call to remove additional interest bundle
		/// </summary>
		/// <param name="request">Request to remove additional interest from endorsement bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/RemoveAdditionalInterest")]
		Task<ApiResponse<RemoveAdditionalInterestBundleResponse>> RemoveAdditionalInterestAsync(RemoveAdditionalInterestBundleRequest request);

		/// <summary>
		/// Handle call to apply coverages
		/// </summary>
		/// <param name="request">Request to apply coverage to bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/ApplyCoverage")]
		Task<ApiResponse<ApplyCoveragesBundleResponse>> ApplyCoverage(ApplyCoveragesBundleRequest request);

		/// <summary>
		/// Handle call to change rates
		/// </summary>
		/// <param name="response">Request to get achange in rate and term optimizer to bundle</param>
		/// <returns>Response with result</returns>
		[Post("/Endorsements/RateChange")]
		Task<ApiResponse<PolicyRateChangeResponse>> GetEndorsementRateChangeAsync(PolicyRateChangeRequest response);

		/// <summary>
		/// This controller call ndor bundle to validate
		/// </summary>
		/// <param name="request">Validate bundle request</param>
		/// <returns>validate bundle response</returns>
		[Post("/Endorsements/Validate")]
		Task<ApiResponse<ValidateBundleResponse>> Validate(ValidateBundleRequest request);

		/// <summary>
		/// This call endor bundle to generate documents and preview sale 
		/// </summary>
		[Post("/Endorsements/PreviewBundle")]
		Task<ApiResponse<StartEndorsementBundleResponse>> PreviewBundle(PreviewBundleRequest request);
        /// <summary>
        /// Get the billing summary for the endorsement
        /// </summary>
        [Post("/Endorsements/BillingSummary")]
        Task<ApiResponse<BillingSummaryBundleResponse>> GetBillingSummaryAsync(BillingSummaryBundleRequest request);

        /// <summary>
        /// Finish endorsement bundle
        /// </summary>
        [Post("/Endorsements/FinishBundle")]
		Task<ApiResponse<FinishEndorsementBundleResponse>> FinishBundle(FinishEndorsementBundleRequest request);

        /// <summary>
        /// This call executes a payment for an endorsement on EAP
        /// </summary>
        /// <param name="request">Includes the endorsementNumber and the amount to charge the credit card with</param>
        /// <returns>payment info</returns>
        [Post("/Endorsements/ApplyCreditCardPayment")]
		Task<ApiResponse<EndorsementPaymenConfirmationResponse>> ApplyCreditCardPayment(ApplyCreditCardPaymentRequest request);

		/// <summary>
		/// This call applies a new payment for an endorsement on EAP
		/// </summary>
		/// <param name="request">Includes the endorsementNumber and the amount to charge the credit card with and save payment</param>
		/// <returns>payment info and save method confirmation number</returns>
		[Post("/Endorsements/ApplyCreditCardSavePayment")]
		Task<ApiResponse<EndorsementPaymenConfirmationResponse>> ApplyCreditCardSavePayment(ApplyCreditCardSavePaymentRequest request);

        /// <summary>
        /// This call executes a eCheck payment
        /// </summary>
        /// <param name="request">Payment and routing info, including confirmation # from Ekata</param>
        /// <returns>Payment confirmation</returns>
        [Post("/Endorsements/ApplyCheckPayment")]
        Task<ApiResponse<EndorsementPaymenConfirmationResponse>> ApplyCheckPayment(ApplyECheckPaymentRequest request);

		/// <summary>
		/// This call executes a eCheck payment and saves payment method
		/// </summary>
		/// <param name="request">Payment and routing info and save method info, including confirmation # from Ekata</param>
		/// <returns>Payment and save metho confirmation</returns>
		[Post("/Endorsements/ApplyCheckSavePayment")]
		Task<ApiResponse<EndorsementPaymenConfirmationResponse>> ApplyCheckSavePayment(ApplyECheckSavePaymentRequest request);

		/// <summary>
		/// Asks for the coverages available to the bundle. It is a POST so the request object can
		/// be sent as the JSON body.
		/// </summary>
		[Post("/Endorsements/AvailableCoverages")]
        Task<ApiResponse<AvailableCoveragesBundleResponse>> GetAvailableCoverages(AvailableCoveragesBundleRequest request);
    }
}

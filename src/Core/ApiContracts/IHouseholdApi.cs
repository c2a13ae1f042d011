using SyleVel.LorsaRio.Models.BusinessEntity.Household;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// Refit client for household endpoints. UndeliverableMailNotification and
    /// UndeliverableMailNotificationUpdate post the same request type to the same route. Only the
    /// type the response is read into differs.
    /// </summary>
    public interface IHouseholdApi
    {
        /// <summary>
        /// FormType fills the formType placeholder in the route's query string, and the request
        /// object is sent as the JSON body.
        /// </summary>
        [Post("/Household/GetPolicySummaryDocs?formType={FormType}")]
        public Task<ApiResponse<GetPolicySummaryDocsResponse>> GetPolicySummaryDocumentsAsync([Query] int FormType, GetPolicySummaryDocsRequest request);

        /// <summary>
        /// libraryIndex goes in the query string. The body is the same request type used to list
        /// the documents, and the document comes back as a plain string.
        /// </summary>
        [Post("/Household/DownloadPolicySummaryDocument?libraryIndex={libraryIndex}")]
        public Task<ApiResponse<string>> DownloadPolicySummaryDocumentAsync(GetPolicySummaryDocsRequest request, [Query] string libraryIndex);

        /// <summary>
        /// Confirm and enroll are separate go-paperless calls, each with its own request and
        /// response type.
        /// </summary>
        [Post("/Household/ConfirmGoPaperless")]
        public Task<ApiResponse<ConfirmGoPaperlessResponse>> ConfirmAsync(ConfirmGoPaperlessRequest request);

        [Post("/Household/EnrollGoPaperless")]
        public Task<ApiResponse<EnrollGoPaperlessResponse>> EnrollAsync(EnrollGoPaperlessRequest request);

        /// <summary>
        /// Handle call to update the contact info
        /// </summary>
        /// <param name="request">Request to update the contact info</param>
        /// <returns>Response with policies information</returns>
        [Post("/Household/UpdateContactInfo")]
        public Task<ApiResponse<PolicyResponse>> UpdateContactInfo(UpdateContactInfoRequest request);

        /// <summary>
        /// Handle the call to create a new undeliverable mail entry
        /// </summary>
        /// <param name="request">HTTP Request</param>
        /// <returns>Response with the data</returns>
        [Post("/Household/UndeliverableMailNotification")]
        public Task<ApiResponse<UndeliverableMailNotificationResponse>> UndeliverableMailNotification(UndeliverableMailRequest request);

        /// <summary>
        /// Handle the call to update the undeliverable mail entry actionTakenId
        /// </summary>
        /// <param name="request">HTTP request</param>
        /// <returns>Response with the data</returns>
        [Post("/Household/UndeliverableMailNotification")]
        public Task<ApiResponse<UpdateActionTakenResponse>> UndeliverableMailNotificationUpdate(UndeliverableMailRequest request);

        /// <summary>
        /// Handle call to generate welcome letter job id
        /// </summary>
        /// <param name="request">Request to update the generate welcome letter job id</param>
        /// <returns>Response with the data</returns>
        [Post("/Household/CreateWelcomeLetterJobId")]
        public Task<ApiResponse<WelcomeLetterJobIdResponse>> CreateWelcomeLetterJobId(WelcomeLetterJobIdRequest request);

        /// <summary>
        /// Handle call to get mortgage structures
        /// </summary>
        /// <param name="request">Request to get the structures with mortgagee bill</param>
        /// <returns>Response with the data</returns>
        [Post("/Household/GetStructuresWithMortgageeBill")]
        public Task<ApiResponse<StructuresWithMortgageeBillResponse>> GetStructuresWithMortgageeBill(StructuresWithMortgageeBillRequest request);
    }
}

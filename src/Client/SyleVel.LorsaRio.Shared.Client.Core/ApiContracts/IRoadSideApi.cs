/*
 * Refit contract for the roadside assistance endpoints. It covers lookup of service types and
 * questions, submitting and cancelling a customer request, and checking its status. Each call
 * returns an ApiResponse that wraps the status code and the deserialized content.
 */
using SyleVel.LorsaRio.ExternalServices.RoadsideAssistance;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// Defines the roadside assistance api endpoints
    /// </summary>
    public interface IRoadSideApi
    {
        [Get("/RoadsideAssistance/GetServiceTypes")]
        Task<ApiResponse<TypeOfServicesResponse>> GetServiceTypes();

        [Get("/RoadsideAssistance/GetRoadsideQuestions")]
        Task<ApiResponse<RoadsideQuestionResponse>> GetRoadsideQuestions();

        [Post("/RoadsideAssistance/SubmitCustomerRequest")]
        Task<ApiResponse<CustomerResponse>> SubmitCustomerRequest(NsdCustomerServiceRequest customerServiceRequest);

        /// <summary>
        /// The callIDX argument goes out as a query parameter of the same name; GetCallIDX below
        /// returns the same StatusResponse type.
        /// </summary>
        [Get("/RoadsideAssistance/GetServiceStatus")]
        Task<ApiResponse<StatusResponse>> GetServiceStatus(string callIDX);

        [Get("/RoadsideAssistance/GetCallIDX")]
        Task<ApiResponse<StatusResponse>> GetCallIDX();

        /// <summary>
        /// Takes the policy number as a query parameter and returns an EmcompassRoadsideResponse
        /// for it.
        /// </summary>
        [Get("/RoadsideAssistance/GetEncompassRoadsideUrl")]
        Task<ApiResponse<EmcompassRoadsideResponse>> GetEncompassRoadsideUrl(string policyNumber);

        [Post("/RoadsideAssistance/CancelCustomerRequest")]
        Task<ApiResponse<CancelResponse>> CancelCustomerRequest(NsdCancelServiceRequest cancelServiceRequest);
    }
}

/*
 * Contract for roadside assistance: listing service types and questions, submitting and cancelling
 * a customer request, checking service status, and getting a roadside URL for a policy number.
 * Submit, status and cancel take request objects. Results are wrapped in a ValueResponse or
 * ListResponse.
 */
using SyleVel.LorsaRio.ExternalServices.RoadsideAssistance;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Request;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance;

public interface IRoadSideService
{
    Task<ListResponse<RoadSideServiceTypeModel>> GetServiceTypes();
    Task<ListResponse<RoadsideQuestionModel>> GetRoadsideQuestions();
    Task<ValueResponse<RoadSideCustomerResponseModel>> SubmitCustomerRequest(NsdCustomerServiceRequest customerServiceRequest);
    Task<ValueResponse<ServiceStatusResponseModel>> GetServiceStatus(StatusRequest serviceStatusRequest);
    /// <summary>
    /// Takes no arguments, yet returns the same ServiceStatusResponseModel as GetServiceStatus.
    /// </summary>
    Task<ValueResponse<ServiceStatusResponseModel>> GetCallIDX();
    Task<ValueResponse<CancelServiceResponseModel>> CancelCustomerRequest(NsdCancelServiceRequest cancelServiceRequest);
    Task<ValueResponse<RoadsideResponse>> GetEncompassRoadsideUrl(string policyNumber);
}

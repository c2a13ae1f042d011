/*
 * Client-side roadside assistance calls: each public method sends one request to IRoadSideApi
 * through the IApiCallWrapper and checks the wrapped result with the inherited IsValidResponse. On
 * rejection it returns a generic failure of the expected response type; otherwise it copies
 * Successful and Messages from the content and maps the payload into a client model. The methods
 * share no state beyond the two injected dependencies, and none needs to be called before another.
 * List results go out as ListResponse with Items, single results as ValueResponse with Value.
 */
using Microsoft.Extensions.Configuration;
using SyleVel.LorsaRio.ExternalServices.RoadsideAssistance;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Request;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;


namespace SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance
{
    public class RoadSideService : BaseService, IRoadSideService
    {
        private readonly IRoadSideApi _roadSideApi;
        protected readonly IApiCallWrapper _wrap;
       
        public RoadSideService(IRoadSideApi roadSideApi,  IApiCallWrapper callWrapper)
        {
            _roadSideApi = roadSideApi;
            _wrap = callWrapper;
            
        }
        /// <summary>
        /// Lists the available service types, turning each TypeOfServices entry into a
        /// RoadSideServiceTypeModel. An empty list yields an empty Items list, and the list must be
        /// non-null once the response passes validation.
        /// </summary>
        public async Task<ListResponse<RoadSideServiceTypeModel>> GetServiceTypes()
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.GetServiceTypes();
            });

            // Content is only dereferenced past this check; removing it would let the mapping
            // below run on a call the base class rejects.
            if (!IsValidResponse(response))
                return GenericFailureResponse<ListResponse<RoadSideServiceTypeModel>>();

            return new ListResponse<RoadSideServiceTypeModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Items = response.Content.TypeOfServices.Select(s => RoadSideServiceTypeModel.FromBusinessEntity(s)).ToList()
            };
        }

        /// <summary>
        /// Submits the customer request to the API unchanged. The outer Successful and Messages
        /// come from the content, and the same content is also mapped into Value for its three
        /// identifiers.
        /// </summary>
        public async Task<ValueResponse<RoadSideCustomerResponseModel>> SubmitCustomerRequest(NsdCustomerServiceRequest customerServiceRequest)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.SubmitCustomerRequest(customerServiceRequest);
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<RoadSideCustomerResponseModel>>();

            return new ValueResponse<RoadSideCustomerResponseModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = RoadSideCustomerResponseModel.FromBusinessEntity(response.Content)

            };
        }

        /// <summary>
        /// Looks up status by the request's CallIDX alone, then maps the content's ETA, provider
        /// and status fields through ServiceStatusResponseModel.
        /// </summary>
        public async Task<ValueResponse<ServiceStatusResponseModel>> GetServiceStatus(StatusRequest statusRequest)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.GetServiceStatus(statusRequest.CallIDX);
            });
            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<ServiceStatusResponseModel>>();

            return new ValueResponse<ServiceStatusResponseModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = ServiceStatusResponseModel.FromBusinessEntity(response.Content)

            };
        }      
        
        /// <summary>
        /// Takes no input and maps the API content with the same status mapping as
        /// GetServiceStatus, so the content needs the Eta that the mapper reads without a null
        /// check.
        /// </summary>
        public async Task<ValueResponse<ServiceStatusResponseModel>> GetCallIDX()
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.GetCallIDX();
            });
            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<ServiceStatusResponseModel>>();

            return new ValueResponse<ServiceStatusResponseModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = ServiceStatusResponseModel.FromBusinessEntity(response.Content)

            };
        }

        /// <summary>
        /// Cancels a request; the cancel model's Successful and Messages repeat the values already
        /// placed on the outer ValueResponse.
        /// </summary>
        public async Task<ValueResponse<CancelServiceResponseModel>> CancelCustomerRequest(NsdCancelServiceRequest cancelServiceRequest)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.CancelCustomerRequest(cancelServiceRequest);
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<CancelServiceResponseModel>>();

            return new ValueResponse<CancelServiceResponseModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = CancelServiceResponseModel.FromBusinessEntity(response.Content)
            };
        }

        /// <summary>
        /// Like GetServiceTypes, projects every RoadsideQuestions entry one-to-one into a
        /// RoadsideQuestionModel, keeping the API's order.
        /// </summary>
        public async Task<ListResponse<RoadsideQuestionModel>> GetRoadsideQuestions()
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.GetRoadsideQuestions();
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<ListResponse<RoadsideQuestionModel>>();

            return new ListResponse<RoadsideQuestionModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Items = response.Content.RoadsideQuestions.Select(s => RoadsideQuestionModel.FromBusinessEntity(s)).ToList()
            };
        }
        /// <summary>
        /// Fetches a roadside URL for the policy. The outer Successful reflects the API content,
        /// while Value.Successful is true only when the URL is non-empty, so a successful call that
        /// returns an empty URL still gives Value.Successful false.
        /// </summary>
        public async Task<ValueResponse<RoadsideResponse>> GetEncompassRoadsideUrl(string policyNumber)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _roadSideApi.GetEncompassRoadsideUrl(policyNumber);
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<RoadsideResponse>>();

            return new ValueResponse<RoadsideResponse>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = RoadsideResponse.FromBusinessEntity(response.Content?.EmcompassRoadsideUrl)
            };
        }
    }
}

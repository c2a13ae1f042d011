/*
 * Wraps the agent profile API calls for quote routing, turning each Refit ApiResponse into the
 * client's ValueResponse or ListResponse shape. Every method awaits one call on the injected API
 * and passes the raw response to the inherited IsValidResponse check. When that check fails, the
 * method returns the inherited generic failure response. Otherwise the response body is copied
 * into the result. The three single-value methods take success and messages from the body itself,
 * while the contracts lookup takes success from the HTTP status.
 */
using Refit;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile;

namespace SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.AgentLookup
{
    public class AgentProfileLookupService(IAgentProfileApi agentProfileApi) : BaseService, IAgentProfileLookupService
    {
        private readonly IAgentProfileApi _agentProfileApi = agentProfileApi;

        public async Task<ValueResponse<GetCompanyInfoResponse>> GetCompanyName(int firmID)
        {
            ApiResponse<GetCompanyInfoResponse> response = await _agentProfileApi.GetCompanyName(firmID);
            if (!IsValidResponse<GetCompanyInfoResponse>(response))
            {
                return(GenericFailureResponse<ValueResponse<GetCompanyInfoResponse>>());
            }
            // Successful and Messages come from the body rather than the HTTP status, so a
            // response that passes the check but whose body reports failure still comes back
            // unsuccessful, with the whole body also returned as Value.
            return new ValueResponse<GetCompanyInfoResponse>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        public async Task<ValueResponse<AgentProfileResponse>> LookUpVirtualAgentBasicInformation(int agentId)
        {
            ApiResponse<AgentProfileResponse> response = await _agentProfileApi.LookUpVirtualAgentBasicInformation(agentId);
            if (!IsValidResponse(response))
            {
                return(GenericFailureResponse<ValueResponse<AgentProfileResponse>>());
            }
            return new ValueResponse<AgentProfileResponse>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        public async Task<ValueResponse<SavedAgentWidgetInfoResponse>> SaveAgentWidgetInfo(SaveAgentWidgetInfoRequest request)
        {
            // Unlike the lookups above, this call sends the caller's request object to the API and
            // returns the saved-info body as Value.
            var response = await _agentProfileApi.SaveAgentWidgetInfo(request);

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<SavedAgentWidgetInfoResponse>>();

            return new ValueResponse<SavedAgentWidgetInfoResponse>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }
        public async Task<ListResponse<GetAgentContractsResponse>> GetAgentAllProdContractsAsync(int agentId)
        {
            var response = await _agentProfileApi.GetAgentAllProdContractsAsync(agentId);
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ListResponse<GetAgentContractsResponse>>();
            }
            // The contract list has no success flag or messages of its own, so Successful mirrors
            // the HTTP status code and Messages starts empty. The response body becomes Items as
            // is.
            return new ListResponse<GetAgentContractsResponse>()
            {
                Successful = response.IsSuccessStatusCode, 
                Messages = [],
                Items = response.Content
            };
        }
    }
}

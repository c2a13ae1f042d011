/*
 * Contract for agent lookups: company info for a firm id, an agent's basic profile, the agent's
 * product contracts as a list, and saving agent widget info from a request object. Three members
 * wrap their result in a ValueResponse and one in a ListResponse.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.AgentLookup;

public interface IAgentProfileLookupService
{
    Task<ValueResponse<GetCompanyInfoResponse>> GetCompanyName(int firmID);

    Task<ValueResponse<AgentProfileResponse>> LookUpVirtualAgentBasicInformation(int agentId);

    Task<ValueResponse<SavedAgentWidgetInfoResponse>> SaveAgentWidgetInfo(SaveAgentWidgetInfoRequest request);

    Task<ListResponse<GetAgentContractsResponse>> GetAgentAllProdContractsAsync(int agentId);
}

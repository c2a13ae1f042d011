/*
 * Declares the agent-profile endpoints as a Refit interface. Each method sends one request and
 * wraps the reply in ApiResponse<T>, so HTTP errors show up on the response rather than as
 * exceptions. The int arguments of the GET methods go out as query-string values named after the
 * parameters.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IAgentProfileApi
    {
        [Get("/AgentProfile/GetCompanyName")]
        Task<ApiResponse<GetCompanyInfoResponse>> GetCompanyName(int firmID);

        /// <summary>
        /// The parameter is named rateManual, so the query key sent is rateManual.
        /// </summary>
        [Get("/AgentProfile/GetCompanyContactInfo")]
        Task<ApiResponse<GetCompanyContactInfoResponse>> GetCompanyContactInfoAsync(int rateManual);

        [Get("/AgentProfile/LookUpVirtualAgentBasicInformation")]
        Task<ApiResponse<AgentProfileResponse>> LookUpVirtualAgentBasicInformation(int agentId);

        [Post("/AgentProfile/SaveAgentWidgetInfo")]
        Task<ApiResponse<SavedAgentWidgetInfoResponse>> SaveAgentWidgetInfo(SaveAgentWidgetInfoRequest request);

        [Get("/AgentProfile/GetAgentAllProdContracts")]
        Task<ApiResponse<List<GetAgentContractsResponse>>> GetAgentAllProdContractsAsync(int agentId);
    }
}

/*
 * Declares two Refit claims calls: a GET that passes policyNumber as a query value, and a POST
 * that sends GetFNOLRequest as the body. Both return ApiResponse<T>.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Claims;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IClaimsApi
    {
        [Get("/Claims/GetClaimsByPolicyNumber")]
        Task<ApiResponse<GetClaimsByPolicyNumberResponse>> GetClaimsAsync(string policyNumber);

        [Post("/Claims/GetFNOLInformation")]
        Task<ApiResponse<GetFNOLResponse>> GetClaimsUrlAsync(GetFNOLRequest request);
    }
}

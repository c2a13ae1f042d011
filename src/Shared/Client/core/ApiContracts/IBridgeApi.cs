/*
 * Declares one Refit POST that sends its GetBridgeURLRequest as the body and returns
 * ApiResponse<GetBridgeURLResponse>.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IBridgeApi
    {
        [Post("/Account/GetResponsiveCSSURL")]
        Task<ApiResponse<GetBridgeURLResponse>> GetSelfServiceUrl(GetBridgeURLRequest request);
    }
}

/*
 * Refit client for lookup endpoints; the interface-level header marks every request as JSON, and
 * common options are fetched by a GET that carries a body.
 */
using System.Threading.Tasks;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{

    [Headers("Content-Type: application/json;")]
    public interface ILookupApi
    {
        [Get("/Lookup/GetCommonOptions")]
        Task<ApiResponse<CommonLookupResponse>> GetCommonOptionsAsync([Body] CommonLookupInfoRequest request);
        [Get("/Lookup/GetCommonOptions")]
        Task<ApiResponse<CommonLookupResponse>> GetCommonOptionsAsyncTest([Body] CommonLookupInfoRequest request);
        /// <summary>
        /// search goes into the query string, since the route has no placeholder.
        /// </summary>
        [Get("/Lookup/LienholderLookup")]
        Task<ApiResponse<LienholderLookupResponse>> LienholderLookup(string search);
    }
}

/*
 * Refit contract for the routing endpoints. It covers quote searches by customer or by number, and
 * conversions between integer ids and string forms, each returned as an ApiResponse.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Routing;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// Defines the quote routing api endpoints
    /// </summary>
    public interface IQuoteRoutingApi
    {
        [Post("/Routing/SearchByCustomer")]
        Task<ApiResponse<QuoteSearchResultsResponse>> SearchByCustomer(SearchQuoteByName request);

        [Post("/Routing/SearchQuoteByNumber")]
        Task<ApiResponse<QuoteSearchResultsResponse>> SearchQuoteByNumber(SearchQuoteByNumber request);

        /// <summary>
        /// The string argument is sent as the hashcode query parameter.
        /// </summary>
        [Get("/Routing/DecodeId")]
        Task<ApiResponse<int>> DecodeId(string hashcode);

        [Get("/Routing/EncodeId")]
        Task<ApiResponse<string>> EncodeId(int hasId);

        [Get("/Routing/EncryptAsString")]
        Task<ApiResponse<string>> EncryptAsString(int Id);
    }
}

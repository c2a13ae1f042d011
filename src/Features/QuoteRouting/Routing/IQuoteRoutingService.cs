/*
 * Contract for quote searches by customer name or quote number, plus id helpers: DecodeId turns a
 * string into an int, while EncodeId and EncryptAsString turn an int into a string.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Routing;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.Routing;

public interface IQuoteRoutingService
{
    Task<ValueResponse<QuoteSearchResultsResponse>> SearchByCustomer(SearchQuoteByName request);

    Task<ValueResponse<QuoteSearchResultsResponse>> SearchQuoteByNumber(SearchQuoteByNumber request);

    Task<ValueResponse<int>> DecodeId(string hashcode);

    Task<ValueResponse<string>> EncodeId(int hasId);

    Task<ValueResponse<string>> EncryptAsString(int Id);
}

/*
 * Wraps calls to the quote routing API in ValueResponse results for client code. Each method
 * awaits one call on the injected API client and puts the response content in Value. The three id
 * methods mark the result successful with no messages. The two search methods first check the raw
 * response with IsValidResponse and return the base class's generic failure if it fails; otherwise
 * they take success and messages from the content.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Routing;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.Routing
{
    public class QuoteRoutingService : BaseService, IQuoteRoutingService
    {
        protected readonly IQuoteRoutingApi _IQuoteRoutingApi;

        public QuoteRoutingService(IQuoteRoutingApi IQuoteRoutingApi)
        {
            // Every method goes through this injected API client.
            _IQuoteRoutingApi = IQuoteRoutingApi;
        }

        public async Task<ValueResponse<int>> DecodeId(string hashcode)
        {
            var response = await _IQuoteRoutingApi.DecodeId(hashcode);
            // Successful is set to true and Messages left empty whatever the API returned; Value
            // is the response Content as it came back.
            return new ValueResponse<int>
            {
                Successful = true,
                Messages = [],
                Value = response.Content
            };
        }

        public async Task<ValueResponse<string>> EncodeId(int hasId)
        {
            var response = await _IQuoteRoutingApi.EncodeId(hasId);
            return new ValueResponse<string>
            {
                Successful = true,
                Messages = [],
                Value = response.Content
            };
        }

        public async Task<ValueResponse<string>> EncryptAsString(int Id)
        {
            var response = await _IQuoteRoutingApi.EncryptAsString(Id);
            return new ValueResponse<string>
            {
                Successful = true,
                Messages = [],
                Value = response.Content
            };
        }

        public async Task<ValueResponse<QuoteSearchResultsResponse>> SearchByCustomer(SearchQuoteByName request)
        {
            var response = await _IQuoteRoutingApi.SearchByCustomer(request);
            // Checking first means the code below only reads Content from a response that passed
            // IsValidResponse.
            if (!IsValidResponse(response)) return GenericFailureResponse<ValueResponse<QuoteSearchResultsResponse>>();

            // The search result carries its own Successful and Messages, so they are copied to the
            // wrapper, and the same object is also returned as Value.
            return new ValueResponse<QuoteSearchResultsResponse>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        public async Task<ValueResponse<QuoteSearchResultsResponse>> SearchQuoteByNumber(SearchQuoteByNumber request)
        {
            var response = await _IQuoteRoutingApi.SearchQuoteByNumber(request);
            // Same check and mapping as SearchByCustomer, but with a quote-number request.
            if (!IsValidResponse(response)) return GenericFailureResponse<ValueResponse<QuoteSearchResultsResponse>>();

            return new ValueResponse<QuoteSearchResultsResponse>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

    }
}

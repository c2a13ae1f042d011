/*
 * Wraps a quote response for client-side state, keeping its Context and its QuoteOrchestration
 * Data side by side; FromBusinessEntity fills both by direct assignment from the response.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Quote;

public class QuoteState : IFromBusinessEntity<QuoteResponse<QuoteOrchestration>, QuoteState>
{
    public QuoteContext Context { get; set; }

    public QuoteOrchestration Data { get; set; }

    public static QuoteState FromBusinessEntity(QuoteResponse<QuoteOrchestration> quoteResponse)
    {
        return new()
        {
            Context = quoteResponse.Context,
            Data = quoteResponse.Data
        };
    }
}

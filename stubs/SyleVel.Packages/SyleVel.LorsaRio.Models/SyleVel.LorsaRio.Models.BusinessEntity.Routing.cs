// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Routing of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Routing;

public class QuoteSearchResultsResponse
{
    public bool Successful { get; set; }

    public List<string> Messages { get; set; }
}

public class SearchQuoteByName
{
}

public class SearchQuoteByNumber
{
}

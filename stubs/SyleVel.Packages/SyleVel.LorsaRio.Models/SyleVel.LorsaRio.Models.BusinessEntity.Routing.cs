// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Routing of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Routing;

public class QuoteSearchResultsResponse
{
    public bool Successful { get; set; }

    public List<string> Messages { get; set; }

    public List<string> QuoteNumbers { get; set; }
}

public class SearchQuoteByName
{
    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string ZipCode { get; set; }
}

public class SearchQuoteByNumber
{
    public string QuoteNumber { get; set; }
}

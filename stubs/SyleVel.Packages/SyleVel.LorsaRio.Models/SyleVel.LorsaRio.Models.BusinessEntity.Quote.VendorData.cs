// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;

public class QuoteMarketingDataPoints
{
    public string Data { get; set; }

    public string Value { get; set; }
}

public class UISnapshotData
{
    public string Page { get; set; }

    public string FormData { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;

public class QuoteMarketingDataPoints
{
}

public class UISnapshotData
{
}

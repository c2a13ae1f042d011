// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData;

public class GetQuoteDataRequest
{
    public string QuoteNumber { get; set; }

    public string ZipCode { get; set; }
}

public class GetQuoteDataResponse
{
    public List<QuoteDriver> Drivers { get; set; }

    public List<QuoteVehicle> Vehicles { get; set; }

    public List<LienholderInfoDataRequest> AdditionalInterests { get; set; }

    public QuoteAdditionalData PriorPolicy { get; set; }

    public UISnapshotData Snapshot { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;

public class GetAutoPayDraftResponse
{
    public List<DateTime> DraftDates { get; set; }
}

public class QuoteAdditionalData
{
    public string PriorCarrier { get; set; }

    public string PriorLiabilityLimit { get; set; }
}

public class QuoteBillingDataRequest
{
    public string PayPlan { get; set; }
}

public class QuoteBillingDataResponse
{
    public string PayPlan { get; set; }

    public decimal TotalPremium { get; set; }

    public decimal InstallmentAmount { get; set; }
}

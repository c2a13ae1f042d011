// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;

public class GetAutoPayDraftResponse
{
}

public class QuoteAdditionalData
{
}

public class QuoteBillingDataRequest
{
}

public class QuoteBillingDataResponse
{
}

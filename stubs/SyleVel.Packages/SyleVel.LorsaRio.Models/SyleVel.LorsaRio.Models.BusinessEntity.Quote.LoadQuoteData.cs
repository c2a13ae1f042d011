// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData;

public class GetQuoteDataRequest
{
}

public class GetQuoteDataResponse
{
}

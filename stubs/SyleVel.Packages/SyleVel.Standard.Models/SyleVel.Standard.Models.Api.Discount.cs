// Stand-in for namespace SyleVel.Standard.Models.Api.Discount of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Api.Discount;

public class MoneySaverOptionsApiResponse
{
    public List<string> MoneySavers { get; set; }
}

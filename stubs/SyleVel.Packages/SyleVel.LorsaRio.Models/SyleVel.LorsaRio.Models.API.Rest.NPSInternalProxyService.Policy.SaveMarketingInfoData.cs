// Stand-in for namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy.SaveMarketingInfoData of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy.SaveMarketingInfoData;

public class MarketingInfoApiDataPoints
{
    public string Data { get; set; }
    public string Value { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy.SaveMarketingInfoData;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request;

public class RequoteURLRequest
{
    public int PolicyId { get; set; }
    public int AgentID { get; set; }
    public DateTime PolicyCancellationDate { get; set; }
    public string Plancode { get; set; }
    public string ZipCode { get; set; }
    public string MediaCode { get; set; }
    public string Product { get; set; }
    public string State { get; set; }
    public int EmployeeNum { get; set; }
    public string BaseURL { get; set; }
}

public class SaveMarketingInfoDataRequest
{
    public int PolicyId { get; set; }
    public int EndorsementNumber { get; set; }
    public List<MarketingInfoApiDataPoints> Attributes { get; set; }
}

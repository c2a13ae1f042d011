// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Account.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;

public class GetBridgeURLRequest
{
    public string UserName { get; set; }
    public int EmployeeNumber { get; set; }
    public int PolicyId { get; set; }
    public string SourceAppName { get; set; }
    public string SourceAppReturnUrl { get; set; }
    public string DestinationAppName { get; set; }
    public string DestinationAppUrl { get; set; }
    public string DestinationAppPageName { get; set; }
    public string GrantType { get; set; }
    public string Scope { get; set; }
    public DateTime EndmtEffDate { get; set; }
    public bool IsQuoteOlnyEndorsement { get; set; }
    public EndorsementType EndorsementType { get; set; }
    public bool IsMasterAgent { get; set; }
}

public class LoginDirectAutoRequest
{
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;

public class GetCompanyContactInfoResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string PhoneNumber { get; set; }
}

public class GetCompanyInfoResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string CompanyName { get; set; }
}

public class SavedAgentWidgetInfoResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

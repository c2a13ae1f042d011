// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat;

public class ChatAvailabilityRequest
{
    public bool BypassChatbot { get; set; }
    public string PolicyNumber { get; set; }
    public string Channel { get; set; }
    public string ChatSource { get; set; }
    public string Department { get; set; }
    public string LineOfBusiness { get; set; }
    public string PlanCode { get; set; }
    public string State { get; set; }
    public string SubProduct { get; set; }
    public string Brand { get; set; }
}

public class ChatAvailabilityResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string Click2ChatURL { get; set; }
    public int EstimatedWaitTime { get; set; }
    public bool IsAgentAvailable { get; set; }
    public bool IsNormalBusinessHours { get; set; }
    public List<string> UnavailableReasons { get; set; }
    public string ChatToken { get; set; }
}

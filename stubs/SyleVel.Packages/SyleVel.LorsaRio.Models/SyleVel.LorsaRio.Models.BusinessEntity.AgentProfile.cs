// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile;

public class AgentProfileResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string AgentName { get; set; }
    public string WidgetInfo { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request;

public class SaveAgentWidgetInfoRequest
{
    public int AgentId { get; set; }

    public string WidgetInfo { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Request;

public class StatusRequest
{
    public string CallIDX { get; set; }
}

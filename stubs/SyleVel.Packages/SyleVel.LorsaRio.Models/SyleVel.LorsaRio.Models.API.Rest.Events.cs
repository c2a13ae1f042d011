// Stand-in for namespace SyleVel.LorsaRio.Models.API.Rest.Events of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.API.Rest.Events;

public class EventServiceRequest
{
    public string PolicyNumber { get; set; }
    public string EventName { get; set; }
}

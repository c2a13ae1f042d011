// Stand-in for namespace SyleVel.LorsaRio.ExternalServices.RoadsideAssistance of the maker's private package SyleVel.LorsaRio.ExternalServices: only what this library uses.
namespace SyleVel.LorsaRio.ExternalServices.RoadsideAssistance;

public class NsdCancelServiceRequest
{
    public string CallIDX { get; set; }
}

public class NsdCustomerServiceRequest
{
    public string PolicyNumber { get; set; }

    public string ServiceType { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator;

public class GetLocationInfoRequest
{
}

public class GetLocationInfoResponse
{
}

public class GetLocationsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<StoreLocationInfo> StoreLocationInfo { get; set; }
}

public class StoreLocationInfo
{
    public string ID { get; set; }
    public string UId { get; set; }
    public string Timezone { get; set; }
    public string LocationName { get; set; }
    public string Phone { get; set; }
    public string Hours { get; set; }
    public AgentAddress Address { get; set; }
    public double DisplayLatitude { get; set; }
    public double DisplayLongitude { get; set; }
    public double RoutableLatitude { get; set; }
    public double RoutableLongitude { get; set; }
    public string AccountId { get; set; }
    public string GoogleAccountId { get; set; }
}

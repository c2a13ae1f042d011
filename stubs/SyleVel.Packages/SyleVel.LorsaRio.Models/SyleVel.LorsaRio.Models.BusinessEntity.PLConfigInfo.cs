// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo;

public class GetPLConfigInfoRequest
{
    public PLConfigOptions ConfigKey { get; set; }
    public DateTime EffectiveDate { get; set; }
    public string Product { get; set; }
    public string ProductVersion { get; set; }
    public int FirmId { get; set; }
    public string State { get; set; }
}

public class GetPLConfigInfoResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public bool IsConigKeyActive { get; set; }
}

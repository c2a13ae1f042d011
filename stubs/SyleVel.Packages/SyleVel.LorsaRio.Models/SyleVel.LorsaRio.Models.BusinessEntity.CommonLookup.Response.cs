// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;

public class CommonLookupResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public CommonLookupInfo CommonLookupInfo { get; set; }
}

public class CommonLookupInfo
{
    public Dictionary<CommonLookupOption, List<LookupItemInfo>> Options { get; set; } = new();
    public List<LookupItemInfo> VehicleClasses { get; set; }

    public List<LookupItemInfo> this[CommonLookupOption option] => Options[option];
}

public class LookupItemInfo
{
    public string DisplayName { get; set; }
    public string Category { get; set; }
}

public class LienholderLookupResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public Collection<NameAddressInfo> Content { get; set; }
}

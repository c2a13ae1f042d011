// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;

namespace SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;

public class AppFeatureResponse
{
    public List<string> Messages { get; set; }
    public string Feature { get; set; }
    public bool? Enabled { get; set; }
}

public class AppNameFeatureResponse
{
    public List<string> Messages { get; set; }
    public List<AppNameFeature> AppNameFeatures { get; set; }
}

public class AppNameFeature
{
    public string Feature { get; set; }
    public bool? Enabled { get; set; }
}

public class AppStateRolloutsResponse
{
    public List<string> Messages { get; set; }
    public List<AppStateRollout> AppStateRollouts { get; set; }
}

public class AppStateRollout
{
    public string AppName { get; set; }
    public string State { get; set; }
}

public class AppVersionResponse
{
    public List<string> Messages { get; set; }
    public int AppVersionId { get; set; }
    public string AppName { get; set; }
    public string Platform { get; set; }
    public string Version { get; set; }
}

public class HasValidRateManualResponse
{
    public List<string> Messages { get; set; }
    public bool? HasValidRateManual { get; set; }
    public List<AppPlatformUrl> AppNamePlatformUrls { get; set; }
}

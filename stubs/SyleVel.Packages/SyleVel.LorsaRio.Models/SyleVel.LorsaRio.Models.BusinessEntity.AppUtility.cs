// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.AppUtility of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;

public class AppPlatformUrl
{
    public string ApplicationName { get; set; }
}

public enum ApplicationType
{
    Custom360,
    JALTARIX
}

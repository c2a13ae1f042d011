// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request;

public class AppVersionRequest
{
    public string AppName { get; set; }
    public string Platform { get; set; }
}

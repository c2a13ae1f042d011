// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Claims of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Claims;

public class GetClaimsByPolicyNumberResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<Claim> Claims { get; set; }
}

public class Claim
{
    public string ClaimNumber { get; set; }
    public DateTime? LossDate { get; set; }
    public string Status { get; set; }
    public string Vehicle { get; set; }
    public string Driver { get; set; }
    public List<ClaimExposure> Exposures { get; set; }
}

public class ClaimExposure
{
    public string ClaimsRepName { get; set; }
    public string TollFreeBusPhone { get; set; }
    public string PhoneExtn { get; set; }
}

public class GetFNOLRequest
{
    public string PolicyNumber { get; set; }
    public string ReturnUrl { get; set; }
    public ThemeOptions ThemeName { get; set; }
}

public class GetFNOLResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string ApplicationName { get; set; }
    public string JWToken { get; set; }
    public string FNOLUrl { get; set; }
}

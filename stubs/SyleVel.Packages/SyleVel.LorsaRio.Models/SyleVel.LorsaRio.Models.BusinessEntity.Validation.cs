// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Validation of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Validation;

public class DriverLicenseValidationResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public bool HasValidDriverLicense { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.ExternalServices.Validations of the maker's private package SyleVel.LorsaRio.ExternalServices: only what this library uses.
namespace SyleVel.LorsaRio.ExternalServices.Validations;

public class DriverLicenseRequest
{
    public string LicenseNumber { get; set; }
    public string LicenseState { get; set; }
    public int DriverId { get; set; }
}

public class ZipCodeResponse
{
    public bool Success { get; set; }
    public string ErrorMessage { get; set; }
}

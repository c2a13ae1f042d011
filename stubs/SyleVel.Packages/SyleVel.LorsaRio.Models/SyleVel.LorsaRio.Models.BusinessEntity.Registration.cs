// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Registration of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Registration;

public class RegistrationRequest
{
    public string PolicyNumber { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public string BusinessName { get; set; }
    public string ZipCode { get; set; }
    public string DOB { get; set; }
    public string LastName { get; set; }
}

public class RegistrationResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

// Stand-in for namespace SyleVel.LorsaRio.ExternalServices.MasterDataManagement of the maker's private package SyleVel.LorsaRio.ExternalServices: only what this library uses.
namespace SyleVel.LorsaRio.ExternalServices.MasterDataManagement;

public class PersonKeyRequest
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string AddressLine1 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public DateTime BirthDate { get; set; }
}

public class PersonKeyResponse
{
    public string PersonKey { get; set; }
}

// Stand-in for namespace SyleVel.Standard.Models.Common of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Common;

public class Address
{
    public string AddressLine1 { get; set; }

    public string City { get; set; }

    public string State { get; set; }

    public string ZipCode { get; set; }
}

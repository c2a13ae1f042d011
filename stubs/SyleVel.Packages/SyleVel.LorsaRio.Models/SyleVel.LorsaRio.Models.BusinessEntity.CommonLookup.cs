// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup;

public class NameAddressInfo
{
    public string Name { get; set; }
    public string AddressLine1 { get; set; }
    public string AddressLine2 { get; set; }
    public string City { get; set; }
    public string StateAbbreviation { get; set; }
    public string PostalCode { get; set; }
}

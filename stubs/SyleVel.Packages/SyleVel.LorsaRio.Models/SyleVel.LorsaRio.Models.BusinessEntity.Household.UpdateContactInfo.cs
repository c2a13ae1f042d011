// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo;

public class UpdateContactInfoRequest
{
    public SyleVel.LorsaRio.Models.BusinessEntity.Household.ContactInformation ContactInformation { get; set; }
    public int PolicyId { get; set; }
    public int EmployeeNumber { get; set; }
    public string UserName { get; set; }
    public DateTime DateEffective { get; set; }
}

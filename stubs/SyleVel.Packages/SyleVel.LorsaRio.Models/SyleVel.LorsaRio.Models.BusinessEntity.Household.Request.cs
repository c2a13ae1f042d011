// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;

public class StructuresWithMortgageeBillRequest
{
    public int PolicyId { get; set; }
}

public class WelcomeLetterJobIdRequest
{
    public string IssuanceMode { get; set; }
    public int PolicyId { get; set; }
    public int EndorsementNumber { get; set; }
    public int EmployeeNumber { get; set; }
}

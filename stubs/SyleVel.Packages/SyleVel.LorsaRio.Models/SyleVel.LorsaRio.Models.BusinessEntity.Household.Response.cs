// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;

public class StructuresWithMortgageeBillResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<StructureWithMortgageeBill> StructuresWithMortgageeBill { get; set; }
}

public class StructureWithMortgageeBill
{
    public int? BarcodeNumber { get; set; }
    public int? StructureId { get; set; }
    public string MortgageCompanyName { get; set; }
    public string PropertyAddress { get; set; }
    public string LoanNumber { get; set; }
    public decimal? AmountDue { get; set; }
}

public class WelcomeLetterJobIdResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

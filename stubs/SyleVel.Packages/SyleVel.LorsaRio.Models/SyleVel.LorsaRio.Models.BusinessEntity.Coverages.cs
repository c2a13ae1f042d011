// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Coverages of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Coverages;

public class Coverage
{
    public string CoverageName { get; set; }
    public string PrintDisplay { get; set; }
    public string CoverageDescription { get; set; }
    public string Limit { get; set; }
    public string PrintValue { get; set; }
    public decimal AnnualPremium { get; set; }
    public DateTime? EffectiveDate { get; set; }
    public string CoverageType { get; set; }
    public string Status { get; set; }
    public int UnitNumber { get; set; }
}

public class GetAllCoveragesResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<Coverage> PolicyLevelCoverages { get; set; }
    public List<Coverage> AncillaryCoverages { get; set; }
    public List<Coverage> VehicleLevelCoverages { get; set; }
}

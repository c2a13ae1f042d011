// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.Policy of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Household.Policy;

public class PropertyInfo
{
    public SyleVel.LorsaRio.Models.BusinessEntity.Policy.HomeAddress Address { get; set; }
    public int Id { get; set; }
    public string Type { get; set; }
    public string StrutureForm { get; set; }
    public string MinimumHurricane { get; set; }
    public decimal? AllPerilsDeductible { get; set; }
    public decimal? Cost { get; set; }
    public decimal? Premium { get; set; }
    public decimal? WindstormOrHailDeductible { get; set; }
    public decimal? HurricaneDeductible { get; set; }
    public decimal? NamedStormDeductible { get; set; }
    public bool LiabilityOnly { get; set; }
    public bool UmbrellaOnly { get; set; }
    public bool? IsRemoved { get; set; }
    public List<SyleVel.LorsaRio.Models.BusinessEntity.Policy.CoreCoverage> Coverages { get; set; }
}

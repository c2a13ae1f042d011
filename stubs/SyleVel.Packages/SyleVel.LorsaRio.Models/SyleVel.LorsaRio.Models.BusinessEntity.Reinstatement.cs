// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement;

public class GetReinstatementDetailsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public DateTime? CancelledDate { get; set; }
    public DateTime? ReinstatementEffectiveDate { get; set; }
    public decimal? OutStandingBalance { get; set; }
    public string AmountDueToReinstate { get; set; }
    public string NotificationMessage { get; set; }
    public bool IsEligible { get; set; }
    public int ReinstatementEligibilityDays { get; set; }
}

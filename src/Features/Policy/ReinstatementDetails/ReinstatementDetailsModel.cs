/*
 * Holds reinstatement details for display, converted from the reinstatement response entity by
 * FromBusinessEntity.
 */
using BusinessEntity = SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;

public class ReinstatementDetailsModel
{
    public DateTime? CancelationDate { get; set; }
    public DateTime? ReinstatementEffectiveDate { get; set; }
    public decimal? OutstandingBalance { get; set; }
    public decimal? AmountDueToReinstate { get; set; }
    public string NotificationMessage { get; set; }
    public bool IsEligible { get; set; }

    public int ReinstatementEligibilityDays { get; set; }

    /// <summary>
    /// Only the first three fields use null-conditional access and the rest read details directly,
    /// so a null argument throws. AmountDueToReinstate is a string in the entity, and a leading
    /// dollar sign is dropped before decimal.Parse. So "$125.50" becomes 125.50 and "300" becomes
    /// 300, null or empty gives zero, and any other text makes Parse throw.
    /// </summary>
    public static ReinstatementDetailsModel FromBusinessEntity(BusinessEntity.GetReinstatementDetailsResponse details)
    {
        return new ReinstatementDetailsModel
        {
            CancelationDate = details?.CancelledDate,
            ReinstatementEffectiveDate = details?.ReinstatementEffectiveDate,
            OutstandingBalance = details?.OutStandingBalance,
            AmountDueToReinstate = !string.IsNullOrEmpty(details.AmountDueToReinstate) ? decimal.Parse(details.AmountDueToReinstate.StartsWith('$') ? details.AmountDueToReinstate.Substring( 1) : details.AmountDueToReinstate) : decimal.Zero,
            NotificationMessage = details.NotificationMessage,
            IsEligible = details.IsEligible,
            ReinstatementEligibilityDays = details.ReinstatementEligibilityDays,
        };
    }
}

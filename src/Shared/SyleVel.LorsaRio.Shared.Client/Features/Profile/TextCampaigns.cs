/*
 * Lists the text campaigns; values start at 1, so the default value 0 names no campaign.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Profile
{
    public enum TextCampaigns
    {
        Billing = 1,
        Esignature = 2,
        DynamicDrive = 3
    }
}

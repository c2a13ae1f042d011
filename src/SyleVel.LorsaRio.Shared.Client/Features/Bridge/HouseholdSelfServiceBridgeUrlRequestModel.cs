/*
 * Input for GetHouseholdSelfServiceBridgeUrlAsync; the name of DestinationPage becomes the
 * requested page.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    public class HouseholdSelfServiceBridgeUrlRequestModel
    {
        public string SourceAppName { get; set; }
        public string CallbackUrl { get; set; }
        public string DestinationUrl { get; set; }
        public HouseholdSelfServiceBridgePage DestinationPage { get; set; }
    }
}

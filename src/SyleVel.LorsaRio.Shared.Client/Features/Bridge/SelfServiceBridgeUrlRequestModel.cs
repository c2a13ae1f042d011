/*
 * Input for GetSelfServiceBridgeUrlAsync; CallbackUrl is sent as the return URL and also appended,
 * URL-encoded, to the link.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    public class SelfServiceBridgeUrlRequestModel
    {
        public string SourceAppName { get; set; }
        public string CallbackUrl { get; set; }
        public string DestinationUrl { get; set; }
        public SelfServiceBridgePage DestinationPage { get; set; }
    }
}

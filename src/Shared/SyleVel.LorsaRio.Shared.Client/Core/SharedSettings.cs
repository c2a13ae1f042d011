/*
 * Holds client settings: a client type string, a mobile flag derived from it, and a saved source
 * system that defaults to SSO.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;

namespace SyleVel.LorsaRio.Shared.Client.Core
{
    public class SharedSettings
    {
        public string ClientType { get; set; }
        public bool IsMobile
        {
            get
            {
                // Only the exact string "2" counts as mobile, so null or any other value gives
                // false.
                return ClientType == "2";
            }
        }
        public SavedSourceSystem SourceSystem { get; set; } = SavedSourceSystem.SSO;
    }
}

/*
 * Holds feature-name strings as constants. Because they are const, their values are copied into
 * each calling assembly, so changing one means rebuilding those callers.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Core
{

    public static class SharedFeatures
    {
        public const string RateManualRouting = "RateManualRouting";
        public const string CompanyContactInfo = "CompanyContactInfo";
        public const string LoginFilter = "LoginFilter";
        public const string OptOut = "OptOut";
    }


}

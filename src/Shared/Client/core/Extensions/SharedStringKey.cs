/*
 * Holds string keys as constants, each written as a group and a name joined by a colon; the groups
 * are Error, Warning and DownloadIdCard. Because they are const, the values are copied into
 * calling assemblies, so callers must be rebuilt after a change.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Core
{

    public static class SharedStringKey
    {
        public const string ErrorGeneric = "Error:Generic";
        public const string ErrorUnsupportedPolicy = "Error:UnsupportedPolicy";
        public const string ErrorWrongApp = "Error:WrongApp";
        public const string ErrorPolicyCanceledBeforePayment = "Error:PolicyCanceledBeforePayment";

        /// <summary>
        /// The value ends in AlternateAppName rather than the member's own name, so search by value
        /// when tracing its uses.
        /// </summary>
        public const string WarningAlternateApp = "Warning:AlternateAppName";

        public const string DownloadIdCardComplete = "DownloadIdCard:Complete";
        public const string DownloadIdCardStart = "DownloadIdCard:Start";
        public const string DownloadIdCardSlow = "DownloadIdCard:Slow";
        public const string DownloadIdCardError = "DownloadIdCard:Error";
        public const string DownloadIdCardTimeout = "DownloadIdCard:Timeout";
        public const string DownloadIdCardJobIDMissing = "DownloadIdCard:JobIDMissing";
    }

}

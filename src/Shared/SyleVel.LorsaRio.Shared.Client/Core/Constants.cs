/*
 * Holds fixed groups of string codes as public static arrays, one per category, which callers
 * check values against. The arrays are ordinary mutable fields, so a change to their contents by
 * any caller is seen process-wide.
 */
namespace SyleVel.LorsaRio.Shared.Client.Core
{
    public static class Constants
    {
        public static string[] HouseholdProducts = new[] { "HO", "PPPA", "PKG", "DF" };
        /// <summary>
        /// This group mixes short codes with the full-word entry NamedNonOwner, so a match needs
        /// the exact stored spelling.
        /// </summary>
        public static string[] VehicleProducts = new[] { "CV", "PPA", "PU", "NAMN", "NamedNonOwner" };
        public static string[] RecreationalVehicleProducts = new[] {
            "AIRS",
            "BUSC",
            "CABE",
            "CAMP",
            "MOTO",
            "SEMI",
            "TRAI",
            "VANC",
            "AMOT",
            "CMOT",
            "PCTT",
            "FWTT",
            "TTCO",
            "RECR",
            "BMOT",
            "CMTP",
            "CTHR",
            "DMOT",
            "FTHR",
            "HTLQ",
            "TOTR",
            "PREV",
            "NEWL"
        };
        public static string[] AlternativeVehicleProducts = new[] {
            "MC",
            "ATV",
            "DB",
            "MS",
            "GC",
            "SEG",
            "ALT",
            "SNOW",
            "LSV"
        };
        public static string[] IndividualCVBusinessEntities = new string[] { "Individual", "PartnershipSame"};
    }
}

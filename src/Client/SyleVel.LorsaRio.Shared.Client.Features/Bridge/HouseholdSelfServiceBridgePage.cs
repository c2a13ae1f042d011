namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    /// <summary>
    /// Defines a set of possible destinations to send users for service requests
    /// </summary>
    public enum HouseholdSelfServiceBridgePage
    {
        /// <summary>
        /// Contact Info page
        /// </summary>
        ContactInfo = 1,

        /// <summary>
        /// Enroll in Auto Pay page
        /// </summary>
        EnrollAutoPay = 2,

        /// <summary>
        /// Update Auto Pay page
        /// </summary>
        UpdateAutoPay = 3,

        /// <summary>
        /// Remove Auto Pay page
        /// </summary>
        RemoveAutoPay = 4
    }
}

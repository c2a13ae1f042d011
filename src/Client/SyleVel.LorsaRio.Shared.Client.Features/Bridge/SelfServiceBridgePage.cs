namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    /// <summary>
    /// Defines a set of possible destinations to send users for service requests
    /// </summary>
    public enum SelfServiceBridgePage
    {
        /// <summary>
        /// Dashboard page
        /// </summary>
        Dashboard = 1,

        /// <summary>
        /// Policy Details page
        /// </summary>
        PolicyDetails = 2,

        /// <summary>
        /// Profile page
        /// </summary>
        Profile = 3,

        /// <summary>
        /// Enroll in Auto Pay page
        /// </summary>
        EnrollAutoPay = 4,

        /// <summary>
        /// Update Auto Pay page
        /// </summary>
        UpdateAutoPay = 5,

        /// <summary>
        /// Remove Auto Pay page
        /// </summary>
        RemoveAutoPay = 6,

        /// <summary>
        /// Contact Preferences page
        /// </summary>
        ContactPreferences = 7
    }
}

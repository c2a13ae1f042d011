using System;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Shared
{
    /// <summary>
    /// Defines a set of possible security claims
    /// </summary>
    [Flags]
    public enum UserClaim
    {
        /// <summary>
        /// Applies to insured users
        /// </summary>
        Insured = 1,

        /// <summary>
        /// Applies to Quick Pay users
        /// </summary>
        QuickPay = 2,

        /// <summary>
        /// Applies to Single Sign On users
        /// </summary>
        SSO = 4,

        /// <summary>
        /// Applies to internal agent users
        /// </summary>
        InternalAgent = 8,

        /// <summary>
        /// Applies to external agent users
        /// </summary>
        ExternalAgent = 16,

        /// <summary>
        /// Applies to external QuickDocs users
        /// </summary>
        QuickDocs = 32
    }
}

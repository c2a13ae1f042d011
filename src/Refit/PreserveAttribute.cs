/*
 * Declares an internal marker attribute that can be placed on types, members and delegates,
 * carrying two boolean flags that default to false.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated
{
    [ExcludeFromCodeCoverage]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Delegate)]
    sealed class PreserveAttribute : Attribute
    {
        /// <summary>
        /// Public fields can be set as named arguments, as in [Preserve(AllMembers = true)], and
        /// stay false otherwise.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }
}

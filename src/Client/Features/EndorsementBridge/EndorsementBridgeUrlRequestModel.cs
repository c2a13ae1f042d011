namespace SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge
{
    using SyleVel.LorsaRio.Models.Enums;
    using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
    using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
    using SyleVel.LorsaRio.Shared.Client.Resources;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Request model for getting endorsement bridge url.
    /// </summary>
    public class EndorsementBridgeUrlRequestModel : ValidatableObject
    {
        /// <summary>
        /// Gets or sets the name of the source application.
        /// </summary>
        /// <value>
        /// The name of the source application.
        /// </value>
        public string SourceAppName { get; set; }

        /// <summary>
        /// Gets or sets the callback URL.
        /// </summary>
        /// <value>
        /// The callback URL.
        /// </value>
        public string CallbackUrl { get; set; }

        /// <summary>
        /// Gets or sets the destination URL.
        /// </summary>
        /// <value>
        /// The destination URL.
        /// </value>
        public string DestinationUrl { get; set; }

        /// <summary>
        /// Gets or sets the type of the endorsement.
        /// </summary>
        /// <value>
        /// The type of the endorsement.
        /// </value>
        [Required]
        public EndorsementType Type { get; set; }

        /// <summary>
        /// Gets or sets the effective date.
        /// </summary>
        /// <value>
        /// The effective date.
        /// </value>
        [Required(ErrorMessageResourceName = nameof(Strings.Validation_EndorsementBridgeUrlRequestModel_EffectiveDateRequired), ErrorMessageResourceType = typeof(Strings))]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current endorsement is quote only.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this endorsement is quote only; otherwise, <c>false</c>.
        /// </value>
        [RequiredIf(nameof(Type), EndorsementType.AddDriver, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsAddDriverQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(Type), EndorsementType.RemoveDriver, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsRemoveDriverQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(Type), EndorsementType.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsAddVehicleQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(Type), EndorsementType.RemoveVehicle, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsRemoveVehicleQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        public bool? IsQuoteOnly { get; set; }
    }
}

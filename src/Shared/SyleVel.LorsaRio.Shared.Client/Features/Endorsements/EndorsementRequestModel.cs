/*
 * Holds the client-side input for an endorsement request: a quote number, bundle key, endorsement
 * type, effective date and quote-only flag, plus one nested request model per kind of change. Each
 * backed property stores its value through SetProperty from ValidatableObject and calls
 * ValidateProperty only when that call returns true, so its annotations are rechecked as the value
 * is assigned. The nested models are plain auto-properties created up front and are not validated
 * from here.
 */
using System;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    using System.ComponentModel.DataAnnotations;
    using SyleVel.LorsaRio.Shared.Client.Resources;

    public class EndorsementRequestModel : ValidatableObject
    {
        private int? _quoteNumber;

        [Required]
        public int? QuoteNumber
        {
            get
            {
                return _quoteNumber;
            }
            set
            {
                // When SetProperty returns false, ValidateProperty is not called, so the Required
                // check on QuoteNumber runs only after a true result.
                if (SetProperty(ref _quoteNumber, value))
                {
                    this.ValidateProperty(value);
                }
            }
        }

        private BundleKey _bundleKey;

        /// <summary>
        /// BundleKey carries no validation attribute, yet its setter still calls ValidateProperty
        /// like the annotated properties.
        /// </summary>
        public BundleKey BundleKey
        {
            get
            {
                return _bundleKey;
            }
            set
            {
                if (SetProperty(ref _bundleKey, value))
                {
                    this.ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// These six sub-models start as new instances, so they are non-null unless a caller
        /// assigns null, and their setters bypass SetProperty and ValidateProperty.
        /// </summary>
        public AddDriverRequestModel AddDriverRequestModel { get; set; } = new AddDriverRequestModel();

        public AddVehicleRequestModel AddVehicleRequestModel { get; set; } = new AddVehicleRequestModel();

        public RemoveVehicleRequestModel RemoveVehicleRequestModel { get; set; } = new RemoveVehicleRequestModel();

        public RemoveDriverRequestModel RemoveDriverRequestModel { get; set; } = new RemoveDriverRequestModel();

        public YourRateRequestModel YourRateRequestModel { get; set; } = new YourRateRequestModel();

        public EndorsementUnderwritingRequestModel EndorsementUnderwritingRequestModel { get; set; } = new EndorsementUnderwritingRequestModel();

        private EndorsementType? _type;

        /// <summary>
        /// Type and EffectiveDate are nullable, so an unset value is null and fails Required with
        /// the message looked up in the Strings resource.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_TypeRequired), ErrorMessageResourceType = typeof(Strings))]
        public EndorsementType? Type
        {
            get
            {
                return _type;
            }

            set 
            {
                if (SetProperty(ref _type, value))
                {
                    this.ValidateProperty(value);
                }
            }
        }

        private DateTime? _effectiveDate;

        [Required(ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_EffectiveDateRequired), ErrorMessageResourceType = typeof(Strings))]
        public DateTime? EffectiveDate
        {
            get
            {
                return _effectiveDate;
            }
            set
            {
                if (SetProperty(ref _effectiveDate, value))
                {
                    this.ValidateProperty(value);
                }
            }
        }

        private bool? _isQuoteOnly;

        /// <summary>
        /// Each of the four RequiredIf attributes pairs Type with one EndorsementType value,
        /// AddDriver, RemoveDriver, AddVehicle or RemoveVehicle, and names its own resource
        /// message, so each case reports its own text.
        /// </summary>
        [RequiredIf(nameof(Type), EndorsementType.AddDriver, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsAddDriverQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(Type), EndorsementType.RemoveDriver, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsRemoveDriverQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(Type), EndorsementType.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsAddVehicleQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(Type), EndorsementType.RemoveVehicle, ErrorMessageResourceName = nameof(Strings.Validation_EndorsementRequestModel_IsRemoveVehicleQuoteOnlyRequired), ErrorMessageResourceType = typeof(Strings))]
        public bool? IsQuoteOnly
        {
            get
            {
                return _isQuoteOnly;
            }
            set
            {
                if (SetProperty(ref _isQuoteOnly, value))
                {
                    this.ValidateProperty(value);
                }
            }
        }
    }
}

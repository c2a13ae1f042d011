/*
 * Holds the form inputs for sending an ID card by email, fax or mail, and validates each property
 * as it changes. Every setter stores the value through SetProperty and calls ValidateProperty only
 * when SetProperty returns true, so assigning the current value again runs no validation.
 * DeliveryMethod is marked Required. AlternativeEmail carries a RequiredIf condition on
 * UseAlternativeEmail being true, and Attention and FaxNumber carry one on DeliveryMethod being
 * "Fax". SendIdCardService reads these values to build its email, fax and mail requests.
 */
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Send
{
    public class SendIdCardRequestModel : ValidatableObject
    {
        private int _vehicleNumber;
        /// <summary>
        /// SendIdCardService sends this value as the request's UnitNumber; it carries no validation
        /// attribute, though its setter still calls ValidateProperty.
        /// </summary>
        public int VehicleNumber
        {
            get
            {
                return this._vehicleNumber;
            }
            set
            {
                if (this.SetProperty(ref this._vehicleNumber, value))
                {
                    // Validation runs after the field is assigned and receives the new value.
                    ValidateProperty(value);
                }
            }
        }

        private string _deliveryMethod;
        [Required]
        public string DeliveryMethod
        {
            get
            {
                return this._deliveryMethod;
            }
            set
            {
                if (this.SetProperty(ref this._deliveryMethod, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        private bool _useAlternativeEmail;
        public bool UseAlternativeEmail
        {
            get
            {
                return this._useAlternativeEmail;
            }
            set
            {
                if (this.SetProperty(ref this._useAlternativeEmail, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        private string _alternativeEmail;
        /// <summary>
        /// The condition names UseAlternativeEmail by string, so renaming that property means
        /// updating this argument too.
        /// </summary>
        [SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations.RequiredIf("UseAlternativeEmail", true)]
        public string AlternativeEmail
        {
            get
            {
                return _alternativeEmail;
            }
            set
            {
                if (SetProperty(ref _alternativeEmail, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        private string _attention;
        /// <summary>
        /// The condition matches DeliveryMethod against the literal "Fax", so a different spelling
        /// of that value would not make this field required.
        /// </summary>
        [SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations.RequiredIf("DeliveryMethod", "Fax")]
        public string Attention
        {
            get
            {
                return _attention;
            }
            set
            {
                if (SetProperty(ref _attention, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        private string _faxNumber;
        [SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations.RequiredIf("DeliveryMethod", "Fax")]
        public string FaxNumber
        {
            get
            {
                return _faxNumber;
            }
            set
            {
                if (SetProperty(ref _faxNumber, value))
                {
                    ValidateProperty(value);
                }
            }
        }
    }
}

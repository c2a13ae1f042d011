/*
 * Holds the payment amount choice that ApplyPaymentViewModel copies into PaymentState in
 * SubmitAmountAsync. Type is always required, while the conditional attributes on Amount are keyed
 * on Type being PaymentAmountType.Other.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public class PaymentAmountModel : ValidatableObject
    {
        private PaymentAmountType? _type;
        [Required(ErrorMessageResourceName = nameof(Strings.Validation_PaymentAmountModel_TypeRequired), ErrorMessageResourceType = typeof(Strings))]
        public PaymentAmountType? Type
        {
            get => _type;
            set
            {
                if (SetProperty(ref _type, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        private decimal _amount;
        /// <summary>
        /// Example: with Type Other, an Amount of 0 falls below the 0.01 lower bound of the range
        /// check.
        /// </summary>
        [RequiredIf("Type", PaymentAmountType.Other, ErrorMessageResourceName = nameof(Strings.Validation_PaymentAmountModel_AmountRequired), ErrorMessageResourceType = typeof(Strings))]
        [RangeIf("Type", PaymentAmountType.Other, 0.01, double.PositiveInfinity, ErrorMessageResourceName = nameof(Strings.Validation_PaymentAmountModel_AmountZero), ErrorMessageResourceType = typeof(Strings))]
        public decimal Amount
        {
            get => _amount;
            set
            {
                // Validation runs only when SetProperty returns true, so reassigning the same
                // value does not revalidate.
                if (SetProperty(ref _amount, value))
                {
                    ValidateProperty(value);
                }
            }
        }
    }
}

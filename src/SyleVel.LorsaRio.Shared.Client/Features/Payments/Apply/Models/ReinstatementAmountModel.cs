/*
 * Collects the reinstatement choice that SubmitReinstatementAmountAsync copies into PaymentState,
 * where PayToReinstate selects the amount due to reinstate over the outstanding balance.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public class ReinstatementAmountModel : ValidatableObject
    {
        private bool _noLossAgreement;
        /// <summary>
        /// NoLossAgreement is checked against PayToReinstate through CompareProperty, and only when
        /// its own value changes.
        /// </summary>
        [CompareProperty("PayToReinstate", ErrorMessageResourceName = nameof(Strings.Validation_ReinstatementAmountModel_NoLossAgreementRequired), ErrorMessageResourceType = typeof(Strings))]
        public bool NoLossAgreement
        {
            get => _noLossAgreement;
            set
            {
                if (SetProperty(ref _noLossAgreement, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        private bool _payToReinstate;
        public bool PayToReinstate
        {
            get => _payToReinstate;
            // Changing PayToReinstate does not itself revalidate NoLossAgreement.
            set => SetProperty(ref _payToReinstate, value);
        }
    }
}

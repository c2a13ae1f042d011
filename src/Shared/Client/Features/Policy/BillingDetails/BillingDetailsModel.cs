/*
 * A bindable billing summary for one policy, filled from a billing business entity by
 * FromBusinessEntity. Each settable property stores its value through SetProperty on
 * BindableObject. AmountDue also announces a change to the derived HasAmountDue so that bound
 * views refresh that flag. The factory never fills PolicyId or Term, so they keep their defaults
 * (0 and the default PolicyTerm) unless a caller sets them.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails
{
    public class BillingDetailsModel : BindableObject,
        IFromBusinessEntity<SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetails, BillingDetailsModel>
    {
        private int _policyId;
        private PolicyTerm _term;
        private decimal? _amountDue;
        private DateTime? _amountDueData;
        private decimal? _minimumAmountDue;
        private DateTime? _minimumAmountDueDate;
        private decimal? _lastPaymentAmount;
        private decimal? _remainingBalance;
        private decimal? _totalPremiumAmount;
        private string _paymentMethod;
        private string _paymentPlan;
        private string _paymentPlanDescription;
        private string _customerCareNumber;

        public int PolicyId
        {
            get => _policyId;
            set => SetProperty(ref _policyId, value);
        }

        public PolicyTerm Term
        {
            get => _term;
            set => SetProperty(ref _term, value);
        }

        public decimal? AmountDue
        {
            get => _amountDue;
            set
            {
                SetProperty(ref _amountDue, value);
                // HasAmountDue has no field or setter of its own. Without this notification, a
                // view bound to it would keep the value computed before AmountDue changed. It is
                // raised on every set, whether or not the amount actually changed.
                RaisePropertyChanged(nameof(HasAmountDue));
            }
        }

        /// <summary>
        /// A lifted comparison in which a null AmountDue compares as false. So 12.50 gives true,
        /// while 0, a negative amount or null all give false.
        /// </summary>
        public bool HasAmountDue => AmountDue > 0 == true;

        /// <summary>
        /// Backed by _amountDueData and filled from the entity's AmountDueDate.
        /// </summary>
        public DateTime? AmountDueDate
        {
            get => _amountDueData;
            set => SetProperty(ref _amountDueData, value);
        }

        public decimal? MinimumAmountDue
        {
            get => _minimumAmountDue;
            set => SetProperty(ref _minimumAmountDue, value);
        }

        public DateTime? MinimumAmountDueDate
        {
            get => _minimumAmountDueDate;
            set => SetProperty(ref _minimumAmountDueDate, value);
        }

        public decimal? LastPaymentAmount
        {
            get => _lastPaymentAmount;
            set => SetProperty(ref _lastPaymentAmount, value);
        }

        public decimal? RemainingBalance
        {
            get => _remainingBalance;
            set => SetProperty(ref _remainingBalance, value);
        }

        public decimal? TotalPremiumAmount
        {
            get => _totalPremiumAmount;
            set => SetProperty(ref _totalPremiumAmount, value);
        }

        public string PaymentMethod
        {
            get => _paymentMethod;
            set => SetProperty(ref _paymentMethod, value);
        }

        public string PaymentPlan
        {
            get => _paymentPlan;
            set => SetProperty(ref _paymentPlan, value);
        }

        public string PaymentPlanDescription
        {
            get => _paymentPlanDescription;
            set => SetProperty(ref _paymentPlanDescription, value);
        }

        public string CustomerCareNumber
        {
            get => _customerCareNumber;
            set => SetProperty(ref _customerCareNumber, value);
        }

        /// <summary>
        /// Copies the entity field by field, renaming where the names differ. CurrentAmountDue
        /// becomes AmountDue, MinimumDueDate becomes MinimumAmountDueDate, and
        /// RemainingBalanceAmount becomes RemainingBalance. Setting AmountDue in the initializer
        /// also raises the HasAmountDue notification.
        /// </summary>
        public static BillingDetailsModel FromBusinessEntity(SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetails entity)
        {
            var model = new BillingDetailsModel
            {
                AmountDue = entity.CurrentAmountDue,
                AmountDueDate = entity.AmountDueDate,
                MinimumAmountDue = entity.MinimumAmountDue,
                MinimumAmountDueDate = entity.MinimumDueDate,
                LastPaymentAmount = entity.LastPaymentAmount,
                RemainingBalance = entity.RemainingBalanceAmount,
                TotalPremiumAmount = entity.TotalPremiumAmount,
                PaymentMethod = entity.PaymentMethod,
                PaymentPlan = entity.PaymentPlan,
                CustomerCareNumber = entity.CustomerCareNumber,
                PaymentPlanDescription = entity.PaymentPlanDescription
            };

            return model;
        }
    }
}

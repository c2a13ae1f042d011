/*
 * Loads the default policy's schedule and exposes a filtered copy of it for display.
 * InitializeAsync reads the default policy and the session user, and requests the schedule only
 * for installment plans. It then keeps the items that pass its four show flags. When the plan is
 * not installments, neither property is changed.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;

public class PaymentScheduleViewModel : BaseViewModel, IPaymentScheduleViewModel
{
    protected readonly IPaymentScheduleService _paymentScheduleService;
    protected readonly IServiceOrchestrator _serviceOrchestrator;
    protected readonly StateManagerContainer _state;

    public PaymentScheduleViewModel(IPaymentScheduleService paymentScheduleService, IServiceOrchestrator serviceOrchestrator, StateManagerContainer state)
    {
        _paymentScheduleService = paymentScheduleService;
        _serviceOrchestrator = serviceOrchestrator;
        _state = state;
    }

    public bool ShouldDisplayPaymentSchedule { get; protected set; }
    public List<ScheduledInstallmentModel>? PaymentSchedule { get; protected set; }

    public async Task InitializeAsync(bool showDownpayments = false, bool showCredits = false, bool showFees = false, bool showBilled = false)
    {
        var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
        var user = await _state.Session.GetAsync<AuthenticatedUserModel>(Core.StateManagement.StateKey.User);
        
        // Only display schedule if policy uses installments
        if (policy.BillingDetails.PaymentPlan.Equals("Installments", StringComparison.OrdinalIgnoreCase))
        {
            var response = await _paymentScheduleService.GetPaymentScheduleAsync(policy, user!.UserName);

            if (response.Successful)
            {
                // The policy counts as paid in full when no item's description contains
                // "installment", in any letter case.
                var isPIF = !response.Items.Any(i => i.Description.Contains("installment", StringComparison.OrdinalIgnoreCase));

                // When isPIF is false, non-down-payment items always pass and down payments pass
                // only with showDownpayments. When isPIF is true, down payments always pass and
                // other items pass only without showDownpayments. Unless their flag is set, the
                // remaining tests drop amounts of zero or less, invoices dated today or earlier,
                // and items whose fee equals the whole invoice.
                PaymentSchedule = response.Items
                    .Where(i => (i.IsDownPayment == showDownpayments || i.IsDownPayment == isPIF)
                        && (showCredits || i.InvoiceAmount > 0M)
                        && (showBilled || i.InvoiceDate > DateTime.Today)
                        && (showFees || i.FeeAmount != i.InvoiceAmount))
                    .ToList();
            }

            // This count uses the unfiltered items, so it can be true while PaymentSchedule is
            // empty.
            ShouldDisplayPaymentSchedule = response.Items.Count > 0;
        }
    }
}

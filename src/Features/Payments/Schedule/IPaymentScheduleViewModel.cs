/*
 * Contract for a view model that exposes a payment schedule list and a flag for whether it should
 * be displayed.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;

public interface IPaymentScheduleViewModel
{
    bool ShouldDisplayPaymentSchedule { get; }
    List<ScheduledInstallmentModel> PaymentSchedule { get; }

    /// <summary>
    /// All four display filters default to false when omitted.
    /// </summary>
    Task InitializeAsync(bool showDownpayments = false, bool showCredits = false, bool showFees = false, bool showBilled = false);
}

/*
 * Lists the payment amount choices; with no explicit values, MinimumAmountDue is 0 and so also the
 * default.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public enum PaymentAmountType
    {
        MinimumAmountDue,
        AmountDue,
        RemainingBalance,
        Other
    }
}

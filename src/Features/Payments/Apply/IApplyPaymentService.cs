/*
 * Contract for two asynchronous payment operations, ordinary and endorsement, each taking the
 * signed-in user, a policy and a payment and returning a string-valued response.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public interface IApplyPaymentService
    {
        Task<ValueResponse<string>> ApplyPaymentAsync(AuthenticatedUserModel user, IPolicy policy, PaymentModel payment);
        Task<ValueResponse<string>> ApplyEndorsementPaymentAsync(AuthenticatedUserModel user, IPolicy policy, PaymentModel payment);
    }
}

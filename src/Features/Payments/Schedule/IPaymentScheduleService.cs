/*
 * Declares the contract for fetching a policy's installment schedule, returned as
 * ScheduledInstallmentModel items in a ListResponse.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;
public interface IPaymentScheduleService
{
    /// <summary>
    /// Only policy and userName are required; the rest default to an empty payment method, draft
    /// day 0 and both flags false.
    /// </summary>
    Task<ListResponse<ScheduledInstallmentModel>> GetPaymentScheduleAsync(IPolicy policy, string userName, string desiredPaymentMethod = "", int desiredDraftDay = 0, bool includeBilled = false, bool unbundle = false);
}

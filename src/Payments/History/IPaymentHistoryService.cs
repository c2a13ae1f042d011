/*
 * Declares fetching a policy's past payments by policy number as a list response.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.History;

public interface IPaymentHistoryService
{
    Task<ListResponse<HistoricPaymentModel>> GetPaymentHistoryAsync(string policyNumber);
}

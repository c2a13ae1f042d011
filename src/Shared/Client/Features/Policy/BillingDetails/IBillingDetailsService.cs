/*
 * Contract for fetching billing details for a policy id together with a product string.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;

public interface IBillingDetailsService
{
    Task<ValueResponse<BillingDetailsModel>> GetBillingDetailsAsync(int policyId, string product);
}

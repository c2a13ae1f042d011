/*
 * Contract for loading a policy as IPolicy, either by id or by number and term, with a separate
 * shallow load by number alone, plus two boolean checks on a policy.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;

public interface IPolicyDetailsService
{
    Task<ValueResponse<IPolicy>> GetPolicyDetailsAsync(int policyId);
    Task<ValueResponse<IPolicy>> GetPolicyDetailsAsync(string policyNumber, int policyTerm);
    Task<ValueResponse<IPolicy>> GetShallowPolicyDetailsAsync(string policyNumber);
    Task<ValueResponse<bool>> HasAMEPolicyAsync(int policyId);
    /// <summary>
    /// Unlike HasAMEPolicyAsync, this check also needs the endorsement number.
    /// </summary>
    Task<ValueResponse<bool>> IsSelfPropelledVehiclePolicyAsync(int policyId, int endorsementNumber);
}

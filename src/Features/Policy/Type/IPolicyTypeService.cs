/*
 * Contract with two lookups by policy number, both returning a PolicyTypeResponse: one for the
 * policy type and one for product details.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;

public interface IPolicyTypeService
{
    Task<ValueResponse<PolicyTypeResponse>> GetPolicyTypeAsync(string policyNumber);
    Task<ValueResponse<PolicyTypeResponse>> GetPolicyProductDetailsAsync(string policyNumber);
}

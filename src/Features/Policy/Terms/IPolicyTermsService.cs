/*
 * Contract for listing a policy's terms, looked up by policy number.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Terms;

public interface IPolicyTermsService
{
    Task<ListResponse<PolicyTermModel>> GetPolicyTermsAsync(string policyNumber);
}

/*
 * Queries the account API for a policy's type and for its product details, and both return a
 * PolicyTypeResponse. Each method runs the call through the call wrapper and returns the base
 * class's generic failure when the response fails the validity check. Otherwise it wraps the whole
 * response body as the Value, together with that body's own success flag and messages.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;

public class PolicyTypeService : BaseService, IPolicyTypeService
{
    private readonly IAccountApi _accountApi;
    protected readonly IApiCallWrapper _wrap;

    public PolicyTypeService(IAccountApi accountApi, IApiCallWrapper callWrapper)
    {
        _accountApi = accountApi;
        _wrap = callWrapper;
    }

    public async Task<ValueResponse<PolicyTypeResponse>> GetPolicyTypeAsync(string policyNumber)
    {
        ApiResponse<PolicyTypeResponse> result = await _wrap.ExAsync(async () => await _accountApi.GetPolicyTypeAsync(policyNumber), true);

        if (!IsValidResponse<PolicyTypeResponse>(result))
        {
            return GenericFailureResponse<ValueResponse<PolicyTypeResponse>>();
        }

        // Value holds the entire body, so callers can read Successful and Messages either from the
        // wrapper or from Value.
        return new ValueResponse<PolicyTypeResponse>()
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content
        };
    }

    /// <summary>
    /// Follows the same flow as GetPolicyTypeAsync against a different endpoint; only the API
    /// method differs, so a change to the mapping belongs in both methods.
    /// </summary>
    public async Task<ValueResponse<PolicyTypeResponse>> GetPolicyProductDetailsAsync(string policyNumber)
    {
        ApiResponse<PolicyTypeResponse> result = await _wrap.ExAsync(async () => await _accountApi.GetPolicyProductDetailsAsync(policyNumber), true);

        if (!IsValidResponse<PolicyTypeResponse>(result))
        {
            return GenericFailureResponse<ValueResponse<PolicyTypeResponse>>();
        }

        return new ValueResponse<PolicyTypeResponse>()
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content
        };
    }
}

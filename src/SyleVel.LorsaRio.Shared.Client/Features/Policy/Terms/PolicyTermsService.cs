/*
 * Fetches the terms of a policy through the policy API and maps each returned term into a
 * PolicyTermModel. The API call runs through the injected call wrapper, and the base service
 * checks the raw response. A rejected response is replaced by the base class's generic failure
 * result. Otherwise the service passes on the server's own success flag and messages together with
 * the mapped list.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.Standard.Models;
using Refit;
using System.Text.Json;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Terms;

/// <summary>
/// A plain data holder with no change notification; FromBusinessEntity copies the four fields one
/// to one.
/// </summary>
public class PolicyTermModel : IFromBusinessEntity<PolicyTermInfo, PolicyTermModel>
{
    public int PolicyId { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public DateTime? EffectiveDate { get; set; }

    public PolicyTerm PolicyTerm { get; set; }

    public static PolicyTermModel FromBusinessEntity(PolicyTermInfo entity)
    {
        return new()
        {
            PolicyId = entity.PolicyId,
            EffectiveDate = entity.EffectiveDate,
            ExpirationDate = entity.ExpirationDate,
            PolicyTerm = entity.PolicyTerm
        };
    }
}

public class PolicyTermsService : BaseService, IPolicyTermsService
{
    private readonly IPolicyApi _policyApi;
    protected readonly IApiCallWrapper _wrap;

    public PolicyTermsService(IPolicyApi policyApi, IApiCallWrapper callWrapper)
    {
        _policyApi = policyApi;
        _wrap = callWrapper;
    }

    public async Task<ListResponse<PolicyTermModel>> GetPolicyTermsAsync(string policyNumber)
    {
        ApiResponse<LoadPolicyTermsResponse> result = await _wrap.ExAsync(async () => await _policyApi.GetPolicyTermsAsync(policyNumber), true);

        if (!IsValidResponse<LoadPolicyTermsResponse>(result))
        {
            return GenericFailureResponse<ListResponse<PolicyTermModel>>();
        }

        // Successful comes from the response body, so a response that passes the validity check
        // can still report failure; PolicyTerms must be non-null here, or Select throws.
        return new()
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Items = result.Content.PolicyTerms.Select(t => PolicyTermModel.FromBusinessEntity(t)).ToList()
        };
    }
}

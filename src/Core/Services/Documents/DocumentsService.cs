/*
 * Builds policy document requests from an IPolicy, runs each API call through the call wrapper,
 * and maps the results into ListResponse or ValueResponse values for the client. Household
 * policies take other paths: summary lists come from the household service, summary downloads use
 * the household API when SiteName is "HO", and IsEPostingPolicy returns false for them without a
 * call. Contract lists and downloads call IsEPostingPolicy first so IncludeEpostDocs matches the
 * policy's config. Any response that fails IsValidResponse becomes a generic failure result.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents;

/// <summary>
/// Handles client-level logic for Policy Documents.
/// </summary>
public class DocumentsService(IDocumentsApi documentsApi, IPolicyApi policyApi, IApiCallWrapper callWrapper,
    IHouseholdService householdService, IHouseholdApi householdApi) : BaseService, IDocumentsService
{
    private readonly IDocumentsApi _documentsApi = documentsApi;
    private readonly IHouseholdApi _householdApi = householdApi;
    private readonly IPolicyApi _policyApi = policyApi;
    protected readonly IApiCallWrapper _wrap = callWrapper;
    protected readonly IHouseholdService _householdService = householdService;

    /// <summary>
    /// Gets a list of Policy Summary Documents from the api
    /// </summary>
    public async Task<ListResponse<PolicyDocumentModel>> GetPolicySummaryDocumentsAsync(IPolicy policy)
    {
        // Household policies get their list from the household service, so the request below is
        // only built for other policies.
        if (policy is HouseholdPolicyModel householdPolicy)
            return await _householdService.GetPolicySummaryDocumentsAsync(policy);

        // EffectiveDate.Value throws if the policy has no effective date, so callers must pass a
        // dated policy; summary lists never ask for ePost documents.
        var response = await _wrap.ExAsync(() => _documentsApi.GetPolicySummaryDocumentsAsync(new GetPolicySummaryDocsRequest
        {
            PolicyID = policy.PolicyId,
            PolicyNumber = policy.PolicyNumber,
            EffectiveDate = policy.EffectiveDate.Value,
            IncludeAME = true,
            IncludeEpostDocs = false,
            Product = policy.NPSType
        }));

        if (!IsValidResponse(response))
            return GenericFailureResponse<ListResponse<PolicyDocumentModel>>();

        // Successful and Messages come from the response body rather than the HTTP status, and
        // each PolicyDocsInfo entry maps to exactly one model.
        return new ListResponse<PolicyDocumentModel>
        {
            Successful = response.Content.Successful,
            Messages = response.Content.Messages,
            Items = response.Content.PolicyDocsInfo.Select(doc => PolicyDocumentModel.FromBusinessEntity(doc)).ToList()
        };
    }

    /// <summary>
    /// Gets a list of Policy Contracts from the api
    /// </summary>
    public async Task<ListResponse<PolicyDocumentModel>> GetPolicyContractsAsync(IPolicy policy)
    {
        // Awaited before the request is built so its result can set IncludeEpostDocs; a failed
        // config lookup yields false, and the list is then fetched without ePost documents.
        var isEpostingPolicyResponse = await IsEPostingPolicy(policy);

        var response = await _wrap.ExAsync(() => _documentsApi.GetPolicyContractsAsync(new GetPolicySummaryDocsRequest
        {
            PolicyID = policy.PolicyId,
            PolicyNumber = policy.PolicyNumber,
            EffectiveDate = policy.EffectiveDate.Value,
            IncludeAME = true,
            IncludeEpostDocs = isEpostingPolicyResponse,
            Product = policy.NPSType
        }));

        if (!IsValidResponse(response))
            return GenericFailureResponse<ListResponse<PolicyDocumentModel>>();

        // Contracts are read from PolicyRelatedInsertsInfo but pass through the same
        // PolicyDocumentModel converter as summary documents.
        return new ListResponse<PolicyDocumentModel>
        {
            Successful = response.Content.Successful,
            Messages = response.Content.Messages,
            Items = response.Content.PolicyRelatedInsertsInfo.Select(doc => PolicyDocumentModel.FromBusinessEntity(doc)).ToList()
        };
    }

    /// <summary>
    /// Gets a Policy Summary Document from the api and returns its base64 string
    /// </summary>
    public async Task<ValueResponse<string>> DownloadPolicySummaryDocumentAsync(IPolicy policy, string libraryIndex)
    {
        var request = new GetPolicySummaryDocsRequest
        {
            PolicyID = policy.PolicyId,
            PolicyNumber = policy.PolicyNumber,
            EffectiveDate = policy.EffectiveDate.Value,
            IncludeAME = true,
            IncludeEpostDocs = false,
            Product = policy.NPSType
        };

        // Only an exact, case-sensitive SiteName of "HO" uses the household API; for example "ho"
        // or a null SiteName goes to the documents API.
        var response = policy.SiteName == "HO" ?
            await _wrap.ExAsync(() => _householdApi.DownloadPolicySummaryDocumentAsync(request, libraryIndex)) :
            await _wrap.ExAsync(() => _documentsApi.DownloadPolicySummaryDocumentAsync(request, libraryIndex));

        if (!IsValidResponse(response))
            return GenericFailureResponse<ValueResponse<string>>();

        // A valid response holding an empty string still reports Successful as false, while Value
        // hands the empty string back to the caller.
        return new ValueResponse<string>
        {
            Successful = response.IsSuccessStatusCode && response.Content.Length > 0,
            Value = response.Content
        };
    }

    /// <summary>
    /// Gets a Policy Contract from the api and returns its base64 string
    /// </summary>
    public async Task<ValueResponse<string>> DownloadPolicyContractAsync(IPolicy policy, string libraryIndex)
    {
        // As with the contract list, the ePost flag is resolved first and sent in the body, with
        // libraryIndex placed in the route.
        var isEpostingPolicyResponse = await IsEPostingPolicy(policy);

        var response = await _wrap.ExAsync(() => _documentsApi.DownloadPolicyContractAsync(new GetPolicySummaryDocsRequest
        {
            PolicyID = policy.PolicyId,
            PolicyNumber = policy.PolicyNumber,
            EffectiveDate = policy.EffectiveDate.Value,
            IncludeAME = true,
            IncludeEpostDocs = isEpostingPolicyResponse,
            Product = policy.NPSType
        }, libraryIndex));

        if (!IsValidResponse(response))
            return GenericFailureResponse<ValueResponse<string>>();

        return new ValueResponse<string>
        {
            Successful = response.IsSuccessStatusCode && response.Content.Length > 0,
            Value = response.Content
        };
    }

    /// <summary>
    /// Whether or not a policy configKey for EPosted documents is active
    /// </summary>
    public async Task<bool> IsEPostingPolicy(IPolicy policy)
    {
        // Household policies never have the ePost config checked, which skips the config call
        // entirely.
        if (policy is HouseholdPolicyModel)
            return false;

        // FirmId.Value and EffectiveDate.Value both need values; the lookup is keyed by the
        // EPostingPolicy option for the policy's product, version, firm and state.
        var response = await _wrap.ExAsync(() => _policyApi.GetPLConfigInfoAsync(new GetPLConfigInfoRequest
        {
            ConfigKey = PLConfigOptions.EPostingPolicy,
            EffectiveDate = policy.EffectiveDate.Value,
            Product = policy.Product,
            ProductVersion = policy.ProductVersion,
            FirmId = policy.FirmId.Value,
            State = policy.State,
        }));

        if (!IsValidResponse(response))
            return false;

        // The body's Successful flag and the key's active flag must both be true, so any failed or
        // invalid response counts as not ePosting.
        return response.Content.Successful && response.Content.IsConigKeyActive;
    }
}

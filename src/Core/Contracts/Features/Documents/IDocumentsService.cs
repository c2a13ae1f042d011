using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents;

public interface IDocumentsService
{
    /// <summary>
    /// Gets a list of Policy Summary Documents from the api
    /// </summary>
    Task<ListResponse<PolicyDocumentModel>> GetPolicySummaryDocumentsAsync(IPolicy policy);

    /// <summary>
    /// Gets a list of Policy Contracts from the api
    /// </summary>
    Task<ListResponse<PolicyDocumentModel>> GetPolicyContractsAsync(IPolicy policy);

    /// <summary>
    /// Gets a Policy Summary Document from the api and returns its base64 string
    /// </summary>
    Task<ValueResponse<string>> DownloadPolicySummaryDocumentAsync(IPolicy policy, string libraryIndex);

    /// <summary>
    /// Gets a Policy Contract from the api and returns its base64 string
    /// </summary>
    Task<ValueResponse<string>> DownloadPolicyContractAsync(IPolicy policy, string libraryIndex);

    /// <summary>
    /// Whether or not a policy configKey for EPosted documents is active
    /// </summary>
    Task<bool> IsEPostingPolicy(IPolicy policy);
}

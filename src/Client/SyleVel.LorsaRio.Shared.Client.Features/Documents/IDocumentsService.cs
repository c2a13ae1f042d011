using System.Threading.Tasks;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents
{
    /// <summary>
    /// Defines a set of business logic to service document requests
    /// </summary>
    public interface IDocumentsService
    {
        /// <summary>
        /// Gets a list of policy summary documents
        /// </summary>
        /// <param name="policy">policy to retrieve documents from</param>
        /// <returns>list of policy documents</returns>
        Task<ListResponse<PolicyDocumentModel>> GetPolicySummaryDocumentsAsync(IPolicy policy);

        /// <summary>
        /// Gets a list of policy contracts
        /// </summary>
        /// <param name="policy">policy to retrieve documents from</param>
        /// <returns>list of policy contracts</returns>
        Task<ListResponse<PolicyDocumentModel>> GetPolicyContractsAsync(IPolicy policy);

        /// <summary>
        /// Downloads a base64 policy summary document file using a library index
        /// </summary>
        /// <param name="libraryIndex">library index to download document</param>
        /// <returns>base64 string value of an original file</returns>
        Task<ValueResponse<string>> DownloadPolicySummaryDocumentAsync(IPolicy policy, string libraryIndex);

        /// <summary>
        /// Downloads a base64 policy contract file using a library index
        /// </summary>
        /// <param name="libraryIndex">library index to download contract</param>
        /// <returns>base64 string value of an original file</returns>
        Task<ValueResponse<string>> DownloadPolicyContractAsync(IPolicy policy, string libraryIndex);

        /// <summary>
        /// Determines if the policy is enrolled in ePosting
        /// </summary>
        /// <param name="policy">policy to check</param>
        /// <returns>true if the policy is enrolled in ePosting</returns>
        Task<bool> IsEPostingPolicy(IPolicy policy);
    }
}

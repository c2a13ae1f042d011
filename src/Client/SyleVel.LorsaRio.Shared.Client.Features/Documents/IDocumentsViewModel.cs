using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents
{
    /// <summary>
    /// Defines a set of presentation logic for handling documents requests
    /// </summary>
    public interface IDocumentsViewModel : IBaseViewModel
    {
        /// <summary>
        /// Gets the collection of policy documents
        /// </summary>
        ListResponse<PolicyDocumentModel> PolicyDocuments { get; set; }

        /// <summary>
        /// Gets the collection of policy contracts
        /// </summary>
        ListResponse<PolicyDocumentModel> PolicyContracts { get; set; }

        /// <summary>
        /// Loads policy documents based on a term
        /// </summary>
        /// <param name="selectedPolicyTerm">policy term to retrieve documents for</param>
        /// <returns></returns>
        Task LoadDocumentsAsync(IPolicy selectedPolicyTerm = null);

        /// <summary>
        /// Downloads policy summary document content
        /// </summary>
        /// <param name="libraryIndex">library index of the file to retrieve</param>
        /// <param name="selectedPolicyTerm">policy term requestor is seeking</param>
        /// <returns>base64 version of the file</returns>
        Task<string> DownloadPolicySummaryDocumentAsync(string libraryIndex, IPolicy selectedPolicyTerm = null);

        /// <summary>
        /// Downloads policy contract content
        /// </summary>
        /// <param name="libraryIndex">library index of the file to retrieve</param>
        /// <param name="selectedPolicyTerm">policy term requestor is seeking</param>
        /// <returns>base64 version of the file</returns>
        Task<string> DownloadPolicyContractAsync(string libraryIndex, IPolicy selectedPolicyTerm = null);
    }
}

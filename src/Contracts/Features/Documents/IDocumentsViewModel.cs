using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents;

/// <summary>
/// Houses the Document View Model data.
/// </summary>
public interface IDocumentsViewModel : IBaseViewModel
{
    /// <summary>
    /// Asynchronously Loads the <see cref="PolicyDocuments"/> and <see cref="PolicyContracts"/>.
    /// </summary>
    /// <param name="selectedPolicy">Can optionally replace the Service Orchestrator default policy</param>
    Task LoadDocumentsAsync(IPolicy selectedPolicy = null);

    /// <summary>
    /// Asynchronously gets a Policy Summary Document base64 string from it's <paramref name="libraryIndex"/>
    /// </summary>
    /// <param name="selectedPolicy">Can optionally replace the Service Orchestrator default policy</param>
    Task<string> DownloadPolicySummaryDocumentAsync(string libraryIndex, IPolicy selectedPolicy = null);

    /// <summary>
    /// Asynchronously gets a Policy Summary Document base64 string from it's <paramref name="libraryIndex"/>
    /// </summary>
    /// <param name="selectedPolicy">Can optionally replace the Service Orchestrator default policy</param>
    Task<string> DownloadPolicyContractAsync(string libraryIndex, IPolicy selectedPolicy = null);
}

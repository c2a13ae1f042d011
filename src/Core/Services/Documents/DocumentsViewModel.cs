using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents;

/// <summary>
/// Houses the Document View Model data.
/// </summary>
public class DocumentsViewModel : BaseViewModel, IDocumentsViewModel
{
    private readonly IDocumentsService _documentsService;
    private readonly IServiceOrchestrator _serviceOrchestrator;

    public DocumentsViewModel(IDocumentsService documentsService, IServiceOrchestrator serviceOrchestrator)
    {
        _documentsService = documentsService;
        _serviceOrchestrator = serviceOrchestrator;
    }

    /// <summary>
    /// Gets or sets the <see cref="PolicyDocuments"/>.
    /// </summary>
    public ListResponse<PolicyDocumentModel> PolicyDocuments { get; set; } = new ListResponse<PolicyDocumentModel>();

    /// <summary>
    /// Gets or sets the <see cref="PolicyContracts"/>.
    /// </summary>
    public ListResponse<PolicyDocumentModel> PolicyContracts { get; set; } = new ListResponse<PolicyDocumentModel>();

    /// <summary>
    /// Asynchronously Loads the <see cref="PolicyDocuments"/> and <see cref="PolicyContracts"/>.
    /// </summary>
    public async Task LoadDocumentsAsync(IPolicy selectedPolicy = null)
    {
        if (selectedPolicy == null)
            selectedPolicy = await _serviceOrchestrator.GetDefaultPolicyAsync();

        PolicyDocuments = await _documentsService.GetPolicySummaryDocumentsAsync(selectedPolicy);

        if (selectedPolicy is not HouseholdPolicyModel)
            PolicyContracts = await _documentsService.GetPolicyContractsAsync(selectedPolicy);
    }

    /// <summary>
    /// Asynchronously gets a Policy Summary Document base64 string from it's <paramref name="libraryIndex"/>
    /// </summary>
    public async Task<string> DownloadPolicySummaryDocumentAsync(string libraryIndex, IPolicy selectedPolicy = null)
    {
        if (selectedPolicy == null)
            selectedPolicy = await _serviceOrchestrator.GetDefaultPolicyAsync();

        var response = await _documentsService.DownloadPolicySummaryDocumentAsync(selectedPolicy, libraryIndex);

        return response.Value;
    }

    /// <summary>
    /// Asynchronously gets a Policy Summary Document base64 string from it's <paramref name="libraryIndex"/>
    /// </summary>
    public async Task<string> DownloadPolicyContractAsync(string libraryIndex, IPolicy selectedPolicy = null)
    {
        if (selectedPolicy == null)
            selectedPolicy = await _serviceOrchestrator.GetDefaultPolicyAsync();

        var response = await _documentsService.DownloadPolicyContractAsync(selectedPolicy, libraryIndex);

        return response.Value;
    }
}

/*
 * Declares the Refit HTTP contract for policy document lists and downloads; Refit generates the
 * client, and every call posts a JSON GetPolicySummaryDocsRequest body with a bearer token
 * supplied through the AuthenticationApi provider named on the interface.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Forms;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response;
using SyleVel.RefitClient.Identity.ClientCredentials;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

[Headers("Authorization: Bearer")]
[AccessTokenProviderType(typeof(AuthenticationApi))]
public interface IDocumentsApi
{
    [Post("/Documents/GetPolicySummaryDocumentsAsync")]
    [Headers("Content-Type: application/json")]
    Task<ApiResponse<GetPolicySummaryDocsResponse>> GetPolicySummaryDocumentsAsync([Body] GetPolicySummaryDocsRequest request);

    [Post("/Documents/GetPolicyContractsAsync")]
    [Headers("Content-Type: application/json")]
    Task<ApiResponse<GetPolicyRelatedInsertsDocsResponse>> GetPolicyContractsAsync([Body] GetPolicySummaryDocsRequest request);

    /// <summary>
    /// libraryIndex fills the route segment, and the response body comes back as a plain string,
    /// which the service passes on as the document's base64 content.
    /// </summary>
    [Post("/Documents/Download/Summary/{libraryIndex}")]
    [Headers("Content-Type: application/json")]
    Task<ApiResponse<string>> DownloadPolicySummaryDocumentAsync([Body] GetPolicySummaryDocsRequest request, [AliasAs("libraryIndex")] string libraryIndex);

    [Post("/Documents/Download/Summary/{libraryIndex}")]
    [Headers("Content-Type: application/json")]
    Task<ApiResponse<string>> DownloadPolicyContractAsync([Body] GetPolicySummaryDocsRequest request, [AliasAs("libraryIndex")] string libraryIndex);
}

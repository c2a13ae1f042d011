/*
 * Declares Refit calls for policy documents, and all four POST the same
 * GetPolicySummaryDocsRequest as the body. The two listing calls return typed responses, while the
 * two download calls return ApiResponse<string>.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IDocumentsApi
    {
        [Post("/PolicyDocuments/GetPolicySummaryDocs")]
        Task<ApiResponse<GetPolicySummaryDocsResponse>> GetPolicySummaryDocumentsAsync(GetPolicySummaryDocsRequest request);

        [Post("/PolicyDocuments/GetPolicyContracts")]
        Task<ApiResponse<GetPolicyRelatedInsertsDocsResponse>> GetPolicyContractsAsync(GetPolicySummaryDocsRequest request);

        /// <summary>
        /// libraryIndex is named in the URL template and marked [Query], so it travels in the query
        /// string alongside the same request body used for listing.
        /// </summary>
        [Post("/PolicyDocuments/DownloadPolicySummaryDocument?libraryIndex={libraryIndex}")]
        Task<ApiResponse<string>> DownloadPolicySummaryDocumentAsync(GetPolicySummaryDocsRequest request, [Query] string libraryIndex);

        [Post("/PolicyDocuments/DownloadPolicyContract?libraryIndex={libraryIndex}")]
        Task<ApiResponse<string>> DownloadPolicyContractAsync(GetPolicySummaryDocsRequest request, [Query] string libraryIndex);
    }
}

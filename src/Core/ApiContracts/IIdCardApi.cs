/*
 * Refit client for ID card endpoints: the fax, email, mail and generate requests each return
 * ProcessIDCardResponse, while a GET fetches generated cards by job id.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IIdCardApi
    {
        [Post("/IDCard/FaxIdCards")]
        Task<ApiResponse<ProcessIDCardResponse>> FaxIdCardAsync(FaxIdCardPrintRequest request);

        [Post("/IDCard/EmailIdCards")]
        Task<ApiResponse<ProcessIDCardResponse>> EmailIdCardAsync(EmailIdCardPrintRequest request);

        [Post("/IDCard/MailIdCards")]
        Task<ApiResponse<ProcessIDCardResponse>> MailIdCardAsync(MailIdCardPrintRequest request);
        
        [Post("/IDCard/GenerateIdCards")]
        Task<ApiResponse<ProcessIDCardResponse>> GenerateIdCardAsync(IDCardRequest request);

        /// <summary>
        /// Refit sends jobId in the query string, because the route has no placeholder for it.
        /// </summary>
        [Get("/IDCard/DownloadIDcards")]
        Task<ApiResponse<DownloadIDCardResponse>> DownloadGeneratedIdCardAsync(string jobId);
    }
}

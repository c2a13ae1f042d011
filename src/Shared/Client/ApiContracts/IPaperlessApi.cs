/*
 * Refit contract for paperless confirmation and enrollment; each call posts its request as the
 * body and returns an ApiResponse, which reports failing status codes instead of throwing.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Paperless;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IPaperlessApi
    {
        [Post("/Paperless/ConfirmGoPaperless")]
        Task<ApiResponse<ConfirmGoPaperlessResponse>> ConfirmAsync(ConfirmGoPaperlessRequest request);

        [Post("/Paperless/EnrollGoPaperless")]
        Task<ApiResponse<EnrollGoPaperlessResponse>> EnrollAsync(EnrollGoPaperlessRequest request);

        [Post("/Paperless/EnrollILifeGoPaperless")]
        Task<ApiResponse<EnrollGoPaperlessResponse>> EnrollILifeAsync(EnrollGoPaperlessRequest request);
    }
}

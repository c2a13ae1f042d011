/*
 * Declares the ID card download calls: one generates a card for a policy, employee and optional
 * unit and endorsement (both default to 0), and one downloads a generated card by job id.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download
{
    public interface IDownloadIdCardService
    {
        Task<ValueResponse<GeneratedIdCardModel>> GenerateIdCardAsync(int policyId, int employeeNumber, int unitNumber = 0, int endorsementNumber = 0);

        Task<ValueResponse<DownloadIDCardResponse>> DownloadGeneratedIdCardAsync(Guid jobId);
    }
}

/*
 * Describes the ID card screen's view model. It holds request models for sending and for
 * generating cards, and sends cards for a policy. For a given policy and unit number, it generates
 * a card when initialized and downloads that card on request.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Send;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards
{
    public interface IIdCardsViewModel : IBaseViewModel
    {
        SendIdCardRequestModel SendRequestModel { get; set; }

        GenerateIdCardRequestModel GenerateIdCardRequestModel { get; set; }

        Task<bool> SendIdCards(IPolicy policy);

        Task<ValueResponse<GeneratedIdCardModel>> InitializeAsync(IPolicy policy, int unitNumber);

        Task<ValueResponse<DownloadIDCardResponse>> DownloadAsync(IPolicy policy, int unitNumber);
    }
}

/*
 * Declares two Refit e-signature POSTs that send their request objects as the body. Both replies
 * deserialize into GetEsignatureURLWithStatusResponse inside ApiResponse.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IESignatureApi
    {
        [Post("/Esignature/GetEsigStatusNotificationWithUrl")]
        Task<ApiResponse<GetEsignatureURLWithStatusResponse>> GetESignatureStatusAsync(ProduceEsignatureUrlRequest request);

        /// <summary>
        /// The parameter is named policyId but holds an UpdateEventWithRecipientDetailsRequest,
        /// which is sent whole as the body.
        /// </summary>
        [Post("/Esignature/UpdateEventWithRecipientDetailsAndNotes")]
        Task<ApiResponse<GetEsignatureURLWithStatusResponse>> UpdateEventWithRecipientDetailsAndNotesAsync(UpdateEventWithRecipientDetailsRequest policyId);
    }
}

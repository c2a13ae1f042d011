using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.ESignature.Status
{
    public interface IESignatureStatusService
    {
        /// <summary>
        /// Get ESignature status
        /// </summary>
        /// <param name="policyId"></param>
        /// <param name="redirect"></param>
        /// <param name="source"></param>
        /// <returns>the ESignature status</returns>
        Task<ValueResponse<ESignatureStatusModel>> GetStatusAsync(int policyId, string redirect, string source = "");

        /// <summary>
        /// Updates an ESignature event with recipient details
        /// </summary>
        /// <param name="policyId"></param>
        /// <param name="esignEvent"></param>
        /// <param name="user"></param>
        /// <returns>true if update event is successful otherwise false</returns>
        Task<ValueResponse<bool>> UpdateEventWithRecipientDetails(int policyId, string esignEvent, AuthenticatedUserModel user);
    }
}

using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.History
{
    /// <summary>
    /// Defines a set of actions for handling claim history
    /// </summary>
    public interface IClaimHistoryService
    {
        /// <summary>
        /// Gets the claim history for the given policy
        /// </summary>
        /// <param name="policyNumber"></param>
        /// <returns>the claims of the policy</returns>
        Task<ListResponse<ClaimModel>> GetClaimHistoryAsync(string policyNumber);
    }
}

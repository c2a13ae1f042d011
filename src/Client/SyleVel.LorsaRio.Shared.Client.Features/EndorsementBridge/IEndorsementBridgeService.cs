using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge
{
    /// <summary>
    /// Defines a set of business logic to service endorsement bridge requests
    /// </summary>
    public interface IEndorsementBridgeService
    {
        /// <summary>
        /// Checks whether given policy is eligible for endorsement or not
        /// </summary>        
        /// <param name="policyNumber">policyNumber</param>
        /// <returns>True/False</returns>
        Task<ValueResponse<bool>> IsPolicyEligibleForEndorsements(string policyNumber);

        /// <summary>
        /// Gets the endorsement url for the selected policy
        /// </summary>
        /// <param name="user">user details to authenticate request</param>
        /// <param name="policyId">unique policy identifier</param>
        /// <param name="request">audit request tracking details</param>
        /// <returns>Endorsement url</returns>
        Task<ValueResponse<string>> GetBridgeUrlAsync(AuthenticatedUserModel user, int policyId, EndorsementBridgeUrlRequestModel request);
    }
}

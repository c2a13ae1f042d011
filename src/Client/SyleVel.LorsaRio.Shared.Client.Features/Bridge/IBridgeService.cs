using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    /// <summary>
    /// Defines a set of bridge functionality to navigate authenticated users to different locations
    /// </summary>
    public interface IBridgeService
    {
        /// <summary>
        /// Gets the Self Service url for the selected policy
        /// </summary>
        /// <param name="user">user details to authenticate request</param>
        /// <param name="request">policy information and destination</param>
        /// <returns>Self Service url</returns>
        Task<ValueResponse<string>> GetSelfServiceBridgeUrlAsync(AuthenticatedUserModel user, SelfServiceBridgeUrlRequestModel request);

        /// <summary>
        /// Gets the Self Service url for the selected account
        /// </summary>
        /// <param name="user">user details to authenticate request</param>
        /// <param name="request">selected household information and destination</param>
        /// <returns>Self Service url</returns>
        Task<ValueResponse<string>> GetHouseholdSelfServiceBridgeUrlAsync(AuthenticatedUserModel user, HouseholdSelfServiceBridgeUrlRequestModel request);

        /// <summary>
        /// Gets the requote url for a policy
        /// </summary>
        /// <param name="currentTerm">selected policy information</param>
        /// <param name="baseUrl">base url of the requote site</param>
        /// <param name="user">user details to authenticate request</param>
        /// <returns>requote url</returns>
        Task<ValueResponse<RequoteURLResponse>> GetRequoteBridge(IPolicy currentTerm, string baseUrl, AuthenticatedUserModel user);

        /// <summary>
        /// Performs a eligibility requote check for a policy
        /// </summary>
        /// <param name="currentTerm">selected policy information</param>
        /// <param name="baseUrl">base url of the requote site</param>
        /// <param name="user">user details to authenticate request</param>
        /// <returns>true for eligibility else false</returns>
        Task<ValueResponse<bool>> IsRequoteEligible(IPolicy currentTerm, string baseUrl, AuthenticatedUserModel user);
    }
}

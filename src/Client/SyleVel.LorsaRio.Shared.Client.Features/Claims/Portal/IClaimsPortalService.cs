using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Portal
{
    /// <summary>
    /// Defines a set of actions for handling claim options
    /// </summary>
    public interface IClaimsPortalService
    {
        /// <summary>
        /// Gets the claims portal for the given policy
        /// </summary>
        /// <param name="policyNumber"></param>
        /// <returns>details of the claims portal</returns>
        Task<ValueResponse<ClaimsPortalModel>> GetDetailsAsync(string policyNumber, string redirect, ThemeOptions theme);
    }
}

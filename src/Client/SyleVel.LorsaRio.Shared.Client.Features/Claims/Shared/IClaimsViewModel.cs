using SyleVel.LorsaRio.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared
{
    /// <summary>
    /// Defines the presentation logic for managing claim history and the claims portal
    /// </summary>
    public interface IClaimsViewModel
    {
        /// <summary>
        /// Gets or sets the claims history
        /// </summary>
        List<ClaimModel> ClaimsHistory { get; set; }

        /// <summary>
        /// Gets or sets the claims portal
        /// </summary>
        ClaimsPortalModel ClaimsPortalDetails { get; set; }

        /// <summary>
        /// Initializes the view model object
        /// </summary>
        Task InitializeAsync(string redirect, ThemeOptions theme);
    }
}

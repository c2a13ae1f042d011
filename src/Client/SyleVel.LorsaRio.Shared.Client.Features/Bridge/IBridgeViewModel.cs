using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    /// <summary>
    /// Defines a set of presentation logic for handling authenticated user bridge requests
    /// </summary>
    public interface IBridgeViewModel : IBaseViewModel
    {
        /// <summary>
        /// Gets or sets the policy information and destination
        /// </summary>
        SelfServiceBridgeUrlRequestModel RequestModel { get; set; }

        /// <summary>
        /// Gets or sets the self service bridge page to redirect users to
        /// </summary>
        string BridgeUrl { get; set; }

        /// <summary>
        /// Returns the self service url that will navigate users to a specific page for a given policy
        /// </summary>
        /// <returns>true if the bridge url was retrieved successfully, false if it was not</returns>
        Task<bool> GetSelfServiceBridgeUrlAsync();
    }
}

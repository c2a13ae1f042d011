using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge
{
    /// <summary>
    /// Defines a set of presentation logic for handling authenticated user bridge requests
    /// </summary>
    public interface IEndorsementBridgeViewModel : IBaseViewModel
    {
        /// <summary>
        /// Gets or sets the policy information and destination
        /// </summary>
        EndorsementBridgeUrlRequestModel RequestModel { get; set; }

        /// <summary>
        /// Gets or sets the endorsement bridge page to redirect users to
        /// </summary>
        string BridgeUrl { get; set; }

        /// <summary>
        /// Initializes the view model for the given endorsement type
        /// </summary>
        /// <param name="endorsementType"></param>
        void Initialize(EndorsementType endorsementType);

        /// <summary>
        /// Returns the endorsement url that will navigate users to a specific page for a given policy
        /// </summary>
        /// <param name="policyId"></param>
        /// <returns>true if the bridge url was retrieved successfully, false if it was not</returns>
        Task<bool> GetUrlAsync(int policyId);
    }
}

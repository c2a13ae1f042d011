namespace SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge
{
    using SyleVel.LorsaRio.Models.Enums;
    using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
    using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
    using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
    using System.Threading.Tasks;

    /// <summary>
    /// State management and view state for the endorsement bridge page.
    /// </summary>
    public class EndorsementBridgeViewModel : BaseViewModel, IEndorsementBridgeViewModel
    {
        protected readonly IEndorsementBridgeService service;
        protected readonly StateManagerContainer state;

        /// <summary>
        /// Initializes a new instance of the <see cref="EndorsementBridgeViewModel"/> class.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="state">The state.</param>
        public EndorsementBridgeViewModel(IEndorsementBridgeService service, StateManagerContainer state)
        {
            this.service = service;
            this.state = state;
        }

        /// <summary>
        /// Gets or sets the request model.
        /// </summary>
        /// <value>
        /// The request model.
        /// </value>
        public EndorsementBridgeUrlRequestModel RequestModel { get; set; }

        /// <summary>
        /// Gets or sets the bridge URL.
        /// </summary>
        /// <value>
        /// The bridge URL.
        /// </value>
        public string BridgeUrl { get; set; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="endorsementType">Type of the endorsement.</param>
        public void Initialize(EndorsementType endorsementType)
        {
            // A new request model drops any earlier effective date or quote-only choice, keeping
            // only the type.
            this.RequestModel = new()
            {
                Type = endorsementType
            };
        }

        /// <summary>
        /// Gets the bridge URL.
        /// </summary>
        /// <param name="policyId">The policy identifier.</param>
        /// <returns>
        ///   <c>true</c> if successful; otherwise <c>false</c>
        /// </returns>
        public async Task<bool> GetUrlAsync(int policyId)
        {
            // A call made while another is pending returns false and leaves BridgeUrl and Messages
            // as they were.
            if (this.IsBusy)
            {
                return false;
            }

            this.IsBusy = true;

            // The service reads the user's name, employee number and claims, so this expects a
            // user in session state.
            var user = await state.Session.GetAsync<AuthenticatedUserModel>(Core.StateManagement.StateKey.User);

            var response = await this.service.GetBridgeUrlAsync(user, policyId, this.RequestModel);

            // On failure BridgeUrl keeps any value from an earlier successful call.
            if (response.Successful)
            {
                this.BridgeUrl = response.Value;
            }

            this.IsBusy = false;

            // Messages are replaced after every completed call, success or failure.
            this.Messages = new (response.Messages);

            return response.Successful;
        }
    }
}

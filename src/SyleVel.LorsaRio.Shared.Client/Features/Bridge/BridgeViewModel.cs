/*
 * Fetches a self-service bridge URL for the signed-in user and exposes it, along with any service
 * messages, to the view. The user is read from session state and sent to the bridge service
 * together with RequestModel.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    public class BridgeViewModel : BaseViewModel, IBridgeViewModel
    {
        protected readonly IBridgeService _service;
        protected readonly StateManagerContainer _state;

        public BridgeViewModel(IBridgeService bridgeService, StateManagerContainer state)
        {
            _service = bridgeService;
            _state = state;
        }

        public SelfServiceBridgeUrlRequestModel RequestModel { get; set; }
        public string BridgeUrl { get; set; }

        public async Task<bool> GetSelfServiceBridgeUrlAsync()
        {

            // A call made while another is running returns false at once and leaves BridgeUrl and
            // Messages unchanged.
            if (IsBusy) { return false; }
            IsBusy = true;
            var user = await _state.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            ValueResponse<string> response = await _service.GetSelfServiceBridgeUrlAsync(user, RequestModel);

            // On failure BridgeUrl keeps whatever value it held before.
            if (response.Successful)
            {
                BridgeUrl = response.Value;
            }
            IsBusy = false;
            // Messages is replaced on both success and failure, so the view sees only this call's
            // messages.
            Messages = new ObservableCollection<string>(response.Messages);
            return response.Successful;
        }
    }
}

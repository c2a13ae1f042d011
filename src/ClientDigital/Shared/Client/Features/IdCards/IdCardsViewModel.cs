/*
 * Backs the ID card actions: sending cards by fax, mail or email, and a two-step download in which
 * InitializeAsync starts a generation job and DownloadAsync fetches it. The two steps share only
 * the job id kept in session state, so InitializeAsync must succeed first. SendIdCards and
 * InitializeAsync take the employee number from the user stored in the session.
 */
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Send;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards
{
    public class IdCardsViewModel : BaseViewModel, IIdCardsViewModel
    {
        public SendIdCardRequestModel SendRequestModel { get; set; } = new SendIdCardRequestModel();

        public GenerateIdCardRequestModel GenerateIdCardRequestModel { get; set; } = new GenerateIdCardRequestModel();

        protected readonly ISendIdCardService _sendIdCardService;
        protected readonly IDownloadIdCardService _downloadIdCardService;
        protected readonly IHouseholdService _householdService;
        protected readonly StateManagerContainer _stateManagerContainer;

        public IdCardsViewModel(
            ISendIdCardService sendIdCardService,
            IDownloadIdCardService downloadIdCardService,
            StateManagerContainer stateManagerContainer,
            IHouseholdService householdService) : base()
        {
            _sendIdCardService = sendIdCardService;
            _downloadIdCardService = downloadIdCardService;
            _householdService = householdService;
            _stateManagerContainer = stateManagerContainer;
        }

        public async Task<bool> SendIdCards(IPolicy policy)
        {
            // IsBusy blocks overlapping sends: a call made while one is running returns false
            // without sending.
            if (IsBusy)
                return false;

            IsBusy = true;

            var userState = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(Core.StateManagement.StateKey.User);

            GenericResponse response;
            
            // Only the exact strings "Fax" and "Mail" are matched; any other value, null included,
            // sends by email.
            switch(SendRequestModel.DeliveryMethod)
            {
                case "Fax":
                    response = await _sendIdCardService.FaxIdCardAsync(SendRequestModel, policy, userState.EmployeeNumber);
                    break;
                case "Mail":
                    response = await _sendIdCardService.MailIdCardAsync(SendRequestModel, policy, userState.EmployeeNumber);
                    break;
                default:
                    response = await _sendIdCardService.EmailIdCardAsync(SendRequestModel, policy, userState.EmployeeNumber);
                    break;
            }

            #region === Handel response ===
            // The result's messages replace any shown before, and its success flag becomes the
            // return value.
            IsBusy = false;
            Messages = new ObservableCollection<string>(response.Messages);
            #endregion

            return response.Successful;
        }

        /// <summary>
        /// Starts a generation job and, only on success, stores its JobId as a string under a
        /// single session key; a later call replaces it, so DownloadAsync always targets the most
        /// recent job. A failed response leaves the stored id untouched.
        /// </summary>
        public async Task<ValueResponse<GeneratedIdCardModel>> InitializeAsync(IPolicy policy, int unitNumber)
        {
            var userState = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(Core.StateManagement.StateKey.User);

            var response = await _downloadIdCardService.GenerateIdCardAsync(policy.PolicyId, userState.EmployeeNumber, unitNumber, policy.EndorsementNumber.GetValueOrDefault());
            if (response.Successful)
                await _stateManagerContainer.Session.SetAsync(Core.StateManagement.StateKey.IDCardJobID, response.Value.JobId.ToString());

            return response;
        }

        public async Task<ValueResponse<SyleVel.LorsaRio.Models.BusinessEntity.IDCards.DownloadIDCardResponse>> DownloadAsync(IPolicy policy, int unitNumber)
        {
            var response = new ValueResponse<SyleVel.LorsaRio.Models.BusinessEntity.IDCards.DownloadIDCardResponse>();

            string idCardJobID = await _stateManagerContainer.Session.GetAsync<string>(Core.StateManagement.StateKey.IDCardJobID);

            // A missing, unparsable or empty id yields an unsuccessful response carrying the
            // JobIDMissing message, with no service call.
            if (Guid.TryParse(idCardJobID, out Guid jobId) && jobId != Guid.Empty)
            {
                // One fetch with no retry, so a job still generating returns whatever the service
                // reports at that moment.
                response = await _downloadIdCardService.DownloadGeneratedIdCardAsync(jobId);
            } else {

                #region === Handel response ===
                response.Successful = false;
                response.Messages.Add(SharedStrings.Get("DownloadIdCard:JobIDMissing"));
                #endregion
            }

            return response;
        }
    }
}

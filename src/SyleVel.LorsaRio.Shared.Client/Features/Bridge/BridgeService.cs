/*
 * Builds links that hand a user over to another application. The two self-service methods send a
 * GetBridgeURLRequest that names "Self Service" as the destination, then append source and
 * event-type query parameters to the returned bridge URL. The requote methods fill a
 * RequoteURLRequest from the current policy term and either fetch the requote link or ask whether
 * the term is eligible. Each call goes through the injected wrapper and falls back to the base
 * class's generic failure when IsValidResponse rejects the reply.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System.Net;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Bridge
{
    public class BridgeService : BaseService, IBridgeService
    {
        protected readonly IBridgeApi _bridgeApi;
        protected readonly IPolicyApi _policyApi;
        protected readonly IApiCallWrapper _wrap;
        public BridgeService(IBridgeApi bridgeApi, IPolicyApi policyApi, IApiCallWrapper callWrapper)
        {
            _bridgeApi = bridgeApi;
            _policyApi = policyApi;
            _wrap = callWrapper;
        }
        /// <summary>
        /// UserName and EmployeeNumber come from the user model and the rest from the request;
        /// DestinationPage is sent by its enum member name.
        /// </summary>
        public async Task<ValueResponse<string>> GetSelfServiceBridgeUrlAsync(AuthenticatedUserModel user, SelfServiceBridgeUrlRequestModel request)
        {
            var response = await _wrap.ExAsync(async () => await _bridgeApi.GetSelfServiceUrl(new GetBridgeURLRequest
            {
                UserName = user.UserName,
                EmployeeNumber = user.EmployeeNumber,
                SourceAppName = request.SourceAppName,
                SourceAppReturnUrl = request.CallbackUrl,
                DestinationAppName = "Self Service",
                DestinationAppUrl = request.DestinationUrl,
                DestinationAppPageName = request.DestinationPage.ToString()
            }));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<string>>();

            // The suffix is joined with &, so BridgeURL is expected to already carry a query
            // string. With BridgeURL B and PageName P, the value is
            // B&source=bridge&eventType=P&callback=C. C is CallbackUrl passed through
            // WebUtility.UrlEncode (":" becomes %3A, "/" becomes %2F), so it survives as one
            // parameter.
            return new ValueResponse<string>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = $"{response.Content.BridgeURL}&source=bridge&eventType={response.Content.PageName}&callback={WebUtility.UrlEncode(request.CallbackUrl)}"
            };
        }

        /// <summary>
        /// Sends the same request shape as GetSelfServiceBridgeUrlAsync but takes the household
        /// page enum.
        /// </summary>
        public async Task<ValueResponse<string>> GetHouseholdSelfServiceBridgeUrlAsync(AuthenticatedUserModel user, HouseholdSelfServiceBridgeUrlRequestModel request)
        {
            var response = await _wrap.ExAsync(async () => await _bridgeApi.GetSelfServiceUrl(new GetBridgeURLRequest
            {
                UserName = user.UserName,
                EmployeeNumber = user.EmployeeNumber,
                SourceAppName = request.SourceAppName,
                SourceAppReturnUrl = request.CallbackUrl,
                DestinationAppName = "Self Service",
                DestinationAppUrl = request.DestinationUrl,
                DestinationAppPageName = request.DestinationPage.ToString()
            }));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<string>>();

            // Differs from the non-household link only by leaving out the callback parameter; the
            // callback still reaches the API as SourceAppReturnUrl.
            return new ValueResponse<string>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.BridgeURL + "&source=bridge&eventType=" + response.Content.PageName
            };
        }

        /// <summary>
        /// currentTerm must have a CancellationDate, because .Value on an empty nullable throws
        /// InvalidOperationException. Its AgentDetails, ContactInformation and HomeAddress must
        /// also be non-null. A null MediaCode is replaced by the literal "88".
        /// </summary>
        public async Task<ValueResponse<RequoteURLResponse>> GetRequoteBridge(IPolicy currentTerm, string baseUrl, AuthenticatedUserModel user)
        {
            // The request is built inside the wrapped lambda, so exceptions from reading
            // currentTerm are raised within ExAsync.
            var response = await _wrap.ExAsync(async () => await _policyApi
                .GetRequoteBridgeURL(new RequoteURLRequest
                {
                    PolicyId = currentTerm.PolicyId,
                    AgentID = currentTerm.AgentDetails.Id,
                    PolicyCancellationDate = currentTerm.CancellationDate.Value,
                    Plancode = currentTerm.PlanCode,
                    ZipCode = currentTerm.ContactInformation.HomeAddress.ZipCode,
                    MediaCode = currentTerm.MediaCode ?? "88",
                    Product = currentTerm.Product,
                    State = currentTerm.ContactInformation.HomeAddress.State,
                    EmployeeNum = user.EmployeeNumber,
                    BaseURL = baseUrl
                }));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<RequoteURLResponse>>();

            return new ValueResponse<RequoteURLResponse>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// Fills the same RequoteURLRequest as GetRequoteBridge, and the two must stay in step so
        /// that eligibility and the link are judged on the same data.
        /// </summary>
        public async Task<ValueResponse<bool>> IsRequoteEligible(IPolicy currentTerm, string baseUrl, AuthenticatedUserModel user)
        {
            // Built before ExAsync, so a missing cancellation date or address throws here, outside
            // the wrapper, unlike in GetRequoteBridge.
            var request = new RequoteURLRequest
            {
                PolicyId = currentTerm.PolicyId,
                AgentID = currentTerm.AgentDetails.Id,
                PolicyCancellationDate = currentTerm.CancellationDate.Value,
                Plancode = currentTerm.PlanCode,
                ZipCode = currentTerm.ContactInformation.HomeAddress.ZipCode,
                MediaCode = currentTerm.MediaCode ?? "88",
                Product = currentTerm.Product,
                State = currentTerm.ContactInformation.HomeAddress.State,
                EmployeeNum = user.EmployeeNumber,
                BaseURL = baseUrl
            };

            var response = await _wrap.ExAsync(async () => await _policyApi.IsRequoteEligible(request));
            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<bool>>();

            // Successful is set to true once IsValidResponse passes, and no Messages are copied;
            // the eligibility answer is the boolean payload itself.
            return new ValueResponse<bool>
            {
                Successful = true,
                Value = response.Content
            };
        }
    }
}

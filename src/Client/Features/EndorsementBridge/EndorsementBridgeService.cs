/*
 * Wraps two endorsement-bridge API calls and turns their results into ValueResponse objects. Each
 * method runs its API call through the call wrapper's ExAsync, checks the result with the
 * inherited IsValidResponse, and returns the base class's generic failure response when that check
 * fails. The URL method builds a GetBridgeURLRequest from the user, policy id and page request
 * model.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge
{
    using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
    using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
    using SyleVel.LorsaRio.Shared.Client.Core.Models;
    using SyleVel.LorsaRio.Shared.Client.Core.Services;
    using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
    using System.Threading.Tasks;

    /// <summary>
    /// Handle web service calls for endorsement bridge page.
    /// </summary>
    public class EndorsementBridgeService : BaseService, IEndorsementBridgeService
    {
        private readonly IEndorsementBridgeApi _api;
        protected readonly IApiCallWrapper _wrap;

        public EndorsementBridgeService(IEndorsementBridgeApi api, IApiCallWrapper callWrapper)
        {
            this._api = api;
            this._wrap = callWrapper;
        }

        public async Task<ValueResponse<bool>> IsPolicyEligibleForEndorsements(string policyNumber)
        {
            var response = await this._wrap.ExAsync(async () => await this._api.IsPolicyEligibleForEndorsementsAsync(policyNumber));

            if (!this.IsValidResponse(response))
            {
                return this.GenericFailureResponse<ValueResponse<bool>>();
            }

            // Once the response passes validation, success is reported unconditionally and the
            // returned content becomes the eligibility value.
            return new()
            {
                Successful = true,
                Value = response.Content
            };
        }

        /// <summary>
        /// Gets the bridge URL for endorsements.
        /// </summary>
        /// <param name="user">The authenticated user.</param>
        /// <param name="policyId">The policy identifier.</param>
        /// <param name="request">The request model.</param>
        /// <returns>
        /// Value response with bridge URL.
        /// </returns>
        public async Task<ValueResponse<string>> GetBridgeUrlAsync(AuthenticatedUserModel user, int policyId, EndorsementBridgeUrlRequestModel request)
        {
            // Precondition: request.EffectiveDate must be set, because .Value throws on a null
            // date; the model's Required attribute covers this when it is validated first. A null
            // IsQuoteOnly is sent as false, and IsMasterAgent is true only when the user's claims
            // include the InternalAgent flag.
            var response = await this._wrap.ExAsync(async () => await this._api.GetBridgeUrlAsync(new GetBridgeURLRequest()
            {
                UserName = user.UserName,
                EmployeeNumber = user.EmployeeNumber,
                PolicyId = policyId,
                SourceAppName = request.SourceAppName,
                SourceAppReturnUrl = request.CallbackUrl,
                DestinationAppName = "NPS",
                DestinationAppUrl = request.DestinationUrl,
                GrantType = "client_credentials",
                Scope = "pl-webforms-sso",
                EndmtEffDate = request.EffectiveDate.Value,
                IsQuoteOlnyEndorsement = request.IsQuoteOnly.GetValueOrDefault(),
                EndorsementType = request.Type,
                IsMasterAgent = user.Claims.HasFlag(UserClaim.InternalAgent)
            }));

            if (!this.IsValidResponse(response))
            {
                return this.GenericFailureResponse<ValueResponse<string>>();
            }

            // Unlike the eligibility check, success comes from the returned content, so a valid
            // response can still report failure along with its messages.
            return new()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.BridgeURL
            };
        }
    }
}

/*
 * Fetches the claims recorded for one policy and returns them as a list of claim models. The API
 * call runs inside the injected call wrapper. A reply that IsValidResponse rejects becomes the
 * base class's generic failure. Otherwise the payload's success flag and messages are copied, and
 * each claim is mapped through ClaimModel.FromBusinessEntity.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.History
{
    public class ClaimHistoryService : BaseService, IClaimHistoryService
    {
        protected readonly IClaimsApi _claimsApi;
        protected readonly IApiCallWrapper _wrap;

        public ClaimHistoryService(IClaimsApi claimsApi, IApiCallWrapper callWrapper)
        {
            _claimsApi = claimsApi;
            _wrap = callWrapper;
        }

        public async Task<ListResponse<ClaimModel>> GetClaimHistoryAsync(string policyNumber)
        {
            var response = await _wrap.ExAsync(async () => await _claimsApi.GetClaimsAsync(policyNumber));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ListResponse<ClaimModel>>();

            // Items keeps the order the API returned, and an empty claim list yields an empty
            // Items list rather than a failure.
            return new ListResponse<ClaimModel>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Items = response.Content.Claims.Select(c => ClaimModel.FromBusinessEntity(c)).ToList()
            };
        }
    }
}

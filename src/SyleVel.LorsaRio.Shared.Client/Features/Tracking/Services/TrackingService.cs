/*
 * Saves a geolocation as marketing info on a policy. The client model is converted to a business
 * entity, stamped with the policy and endorsement numbers and an event attribute, then sent
 * through IPolicyApi inside the call wrapper.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Tracking
{
    public class TrackingService : BaseService, ITrackingService
    {
        #region Read-only fields

        protected readonly IPolicyApi _policyApi;
        protected readonly IApiCallWrapper _wrap;

        #endregion

        #region Constructors

        public TrackingService(IPolicyApi policyApi, IApiCallWrapper wrap)
        {
            _policyApi = policyApi;
            _wrap = wrap;
        }

        #endregion
        public async Task<GenericResponse> SaveGeoLocationAsync(int policyId, int endorsementNumber, GeoLocationModel request, string trackingEvent)
        {
            // PolicyId and EndorsementNumber are set after conversion, so the method's arguments
            // override whatever the conversion put there. Attributes must already be non-null for
            // the Add below.
            var requestData = request.ToBusinessEntity();
            requestData.PolicyId = policyId;
            requestData.EndorsementNumber = endorsementNumber;
            requestData.Attributes.Add(new LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy.SaveMarketingInfoData.MarketingInfoApiDataPoints
            {
                Data = "Event",
                Value = trackingEvent
            });
            var response = await _wrap.ExAsync(async () =>
            {
                return await _policyApi.SaveMarketingInfoDataAsync(requestData);
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<GenericResponse>();
            // Content is assigned straight to Successful, so the API's own result decides success
            // once the response passes validation.
            return new GenericResponse
            {
                Successful = response.Content
            };
        }

    }
}

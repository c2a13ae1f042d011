/*
 * Wraps the app-utility API for app versions, state rollouts, feature flags and rate manuals. Each
 * method calls the API inside the injected call wrapper. A reply that IsValidResponse rejects
 * becomes the base class's generic failure. Otherwise the payload itself is returned as Value.
 * Unlike the claims and bridge services, Successful here comes from the HTTP status code, not from
 * a flag inside the payload.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.AppUtility
{
    public class ApplicationUtilityService : BaseService, IApplicationUtilityService
    {
        /// <summary>
        /// Private, unlike _wrap, so subclasses can reach the wrapper but not this API client
        /// directly.
        /// </summary>
        private readonly IAppUtilityApi _appUtilityApi;
        protected readonly IApiCallWrapper _wrap;
        public ApplicationUtilityService(IAppUtilityApi appUtilityApi, IApiCallWrapper callWrapper)
        {
            _appUtilityApi = appUtilityApi;
            _wrap = callWrapper;
        }

        /// <summary>
        /// The request object is passed through unchanged, and Messages and Value point at the same
        /// payload, so its messages can be read either way.
        /// </summary>
        public async Task<ValueResponse<AppVersionResponse>> GetAppVersion(AppVersionRequest request)
        {
            var response = await _wrap
                .ExAsync(async () => await _appUtilityApi.GetAppVersion(request));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<AppVersionResponse>>();

            // Successful reads IsSuccessStatusCode, so a 2xx reply counts as success whatever the
            // payload's messages say.
            return new ValueResponse<AppVersionResponse>()
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// Looks up one version by its numeric id and returns the same result shape as
        /// GetAppVersion, so callers can handle both alike.
        /// </summary>
        public async Task<ValueResponse<AppVersionResponse>> GetAppVersionById(int appVersionId)
        {
            var response = await _wrap
                .ExAsync(async () => await _appUtilityApi.GetAppVersionById(appVersionId));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<AppVersionResponse>>();

            return new ValueResponse<AppVersionResponse>()
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// Takes the app name as a free string with no enum conversion, and returns the rollout
        /// payload unchanged as Value.
        /// </summary>
        public async Task<ValueResponse<AppStateRolloutsResponse>> GetAppStateRolloutDetails(string appName)
        {
            var response = await _wrap
                .ExAsync(async () => await _appUtilityApi.GetAppStateRolloutDetails(appName));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<AppStateRolloutsResponse>>();

            return new ValueResponse<AppStateRolloutsResponse>()
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// The AppName enum is sent by its member name through ToString, so renaming an enum member
        /// changes the string the API receives.
        /// </summary>
        public async Task<ValueResponse<AppFeatureResponse>> IsFeatureEnabled(AppName appName, string feature)
        {
            var response = await _wrap
                .ExAsync(async () => await _appUtilityApi.IsFeatureEnabled(appName.ToString(), feature));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<AppFeatureResponse>>();

            return new ValueResponse<AppFeatureResponse>()
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// Uses the same enum-to-name conversion as IsFeatureEnabled, and returns the app's whole
        /// feature payload as Value.
        /// </summary>
        public async Task<ValueResponse<AppNameFeatureResponse>> GetAppFeatures(AppName appName)
        {
            var response = await _wrap.ExAsync(async () => await _appUtilityApi.GetAppFeatures(appName.ToString()));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<AppNameFeatureResponse>>();

            return new ValueResponse<AppNameFeatureResponse>()
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// Here appName is a plain string, so callers must pass the exact name the API expects
        /// instead of an AppName value.
        /// </summary>
        public async Task<ValueResponse<HasValidRateManualResponse>> HasValidRateManual(string appName, string policyNumber)
        {
            var response = await _wrap
                .ExAsync(async () => await _appUtilityApi.HasValidRateManual(appName, policyNumber));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<HasValidRateManualResponse>>();

            return new ValueResponse<HasValidRateManualResponse>
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        /// <summary>
        /// The rate-manual lookup returns the same rollout response type as
        /// GetAppStateRolloutDetails, so one model carries both answers.
        /// </summary>
        public async Task<ValueResponse<AppStateRolloutsResponse>> GetAppNameByRateManual(int rateManual)
        {
            var response = await _wrap.ExAsync(async () => await _appUtilityApi.GetAppNameByRateManual(rateManual));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<AppStateRolloutsResponse>>();

            return new ValueResponse<AppStateRolloutsResponse>()
            {
                Successful = response.IsSuccessStatusCode,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }
    }
}

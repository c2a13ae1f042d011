using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.AppUtility
{
    /// <summary>
    /// Defines a set of business logic for application utilities
    /// </summary>
    public interface IApplicationUtilityService
    {
        /// <summary>
        /// Gets a specific application version from application version id
        /// </summary>
        /// <param name="appVersionId">unique identifier</param>
        /// <returns>a specific application version info</returns>
        Task<ValueResponse<AppVersionResponse>> GetAppVersionById(int appVersionId);

        /// <summary>
        /// Gets a specific application version
        /// </summary>
        /// <param name="request">criteria to check for app version</param>
        /// <returns>a specific application version info</returns>
        Task<ValueResponse<AppVersionResponse>> GetAppVersion(AppVersionRequest request);

        /// <summary>
        /// Gets the application rollout information based on application name
        /// </summary>
        /// <param name="appName">application name</param>
        /// <returns>application state rollout info</returns>
        Task<ValueResponse<AppStateRolloutsResponse>> GetAppStateRolloutDetails(string appName);

        /// <summary>
        /// Checks whether feature is enabled for requested application
        /// </summary>
        /// <param name="appName">Application Name</param>
        /// <param name="feature">Feature Name</param>
        /// <returns>returns true is enabled false if feature is disabled</returns>
        Task<ValueResponse<AppFeatureResponse>> IsFeatureEnabled(AppName appName, string feature);

        /// <summary>
        /// Checks whether configuration setting is enabled for requested application
        /// </summary>
        /// <param name="appName">Application Name</param>
        /// <returns>returns response object of application name config</returns>
        Task<ValueResponse<AppNameFeatureResponse>> GetAppFeatures(AppName appName);

        /// <summary>
        /// Checks whether policy has valid rate manual for requested application
        /// </summary>
        /// <param name="appName">Application Name</param>
        /// <param name="policyNumber">Policy Number</param>
        /// <returns>returns response for valid rate manual for application</returns>
        Task<ValueResponse<HasValidRateManualResponse>> HasValidRateManual(string appName, string policyNumber);

        /// <summary>
        /// Gets the application name by rate manual
        /// </summary>
        /// <param name="rateManual">rate manual</param>
        /// <returns>Application name</returns>
        Task<ValueResponse<AppStateRolloutsResponse>> GetAppNameByRateManual(int rateManual);
    }
}

/*
 * Refit contract for driver license and zip code validation checks, each returning an ApiResponse
 * with a validation result.
 */
using SyleVel.LorsaRio.ExternalServices.Validations;
using SyleVel.LorsaRio.Models.BusinessEntity.Validation;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// Defines the validation api endpoints
    /// </summary>
    public interface IValidationApi
    {
        /// <summary>
        /// The [Body] attribute makes Refit serialize the request object into the content of this
        /// GET call.
        /// </summary>
        [Get("/Validation/IsDriverLicenseValid")]
        Task<ApiResponse<DriverLicenseValidationResponse>> ValidateDriverLicenseAsync([Body] DriverLicenseRequest request);

        /// <summary>
        /// The zip code is sent as a query parameter.
        /// </summary>
        [Get("/Validation/IsZipCodeValid")]
        Task<ApiResponse<ZipCodeResponse>> ValidateZipCodeAsync(string zipCode);
    }
}

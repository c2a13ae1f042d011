/*
 * Wraps the validation API for driver-license and ZIP-code checks and turns each raw API response
 * into a ValueResponse. Both methods await the API call, then test the response with the
 * IsValidResponse check inherited from BaseService. When that check fails, they return the base
 * class's generic failure response. Otherwise they copy the success flag, messages and payload
 * from the response content.
 */
using SyleVel.LorsaRio.ExternalServices.Validations;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using AutoMapper;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Validation
{
    public class ValidationService : BaseService, IValidationService
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor and shared by both validation methods.
        /// </summary>
        protected readonly IValidationApi _validationApi;

        #endregion Fields

        #region Constructors

        public ValidationService(IValidationApi validationApi)
        {
            _validationApi = validationApi;
        }

        #endregion Constructors

        public async Task<ValueResponse<bool>> ValidateDriverLicenseAsync(string driverLicense, string licenseState, int driverNumber)
        {
            // The driverNumber parameter is sent as DriverId, so the API can tie the result to a
            // particular driver.
            var validationResponse = await _validationApi.ValidateDriverLicenseAsync(new DriverLicenseRequest() { LicenseNumber = driverLicense, LicenseState = licenseState, DriverId = driverNumber });

            if (!IsValidResponse(validationResponse))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }

            // Successful reports whether the call succeeded, while Value holds the separate
            // HasValidDriverLicense verdict.
            return new ValueResponse<bool>()
            {
                Successful = validationResponse.Content.Successful,
                Messages = validationResponse.Content.Messages,
                Value = validationResponse.Content.HasValidDriverLicense
            };
        }

        public async Task<ValueResponse<ZipCodeResponse>> ValidateZipCodeAsync(string zipCode)
        {
            var validationResponse = await _validationApi.ValidateZipCodeAsync(zipCode);

            // Content is read only after this check passes.
            if (!IsValidResponse(validationResponse))
            {
                return GenericFailureResponse<ValueResponse<ZipCodeResponse>>();
            }

            // The whole ZIP payload becomes Value, and Successful is taken from its own Success
            // flag.
            var returnValue = new ValueResponse<ZipCodeResponse>() { Successful = validationResponse.Content.Success, Value = validationResponse.Content };
            // The API's error text is added only when it is non-empty, so a response without one
            // keeps Messages unchanged.
            if (!string.IsNullOrEmpty(validationResponse.Content.ErrorMessage))
            {
                returnValue.Messages.Add(validationResponse.Content.ErrorMessage);
            }

            return returnValue;
        }
    }
}

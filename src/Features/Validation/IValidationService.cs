/*
 * Contract for two validations: a driver license and state for a numbered driver, yielding a bool,
 * and a zip code, yielding a ZipCodeResponse.
 */
using SyleVel.LorsaRio.ExternalServices.Validations;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Validation;

public interface IValidationService
{
    Task<ValueResponse<bool>> ValidateDriverLicenseAsync(string driverLicense, string licenseState, int driverNumber);
    Task<ValueResponse<ZipCodeResponse>> ValidateZipCodeAsync(string zipCode);
}

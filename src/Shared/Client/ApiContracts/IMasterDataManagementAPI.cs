/*
 * Refit contract that posts a person-key search and returns the result wrapped in ApiResponse.
 */
using SyleVel.LorsaRio.ExternalServices.MasterDataManagement;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// This header is declared on the interface, so it applies to every method below it.
    /// </summary>
    [Headers("Content-Type: application/json;")]
    public interface IMasterDataManagementAPI
    {
        [Post("/MasterDataManagement/SearchPersonKey")]
        Task<ApiResponse<PersonKeyResponse>> GetPersonKeyAsync(PersonKeyRequest request);
    }
}

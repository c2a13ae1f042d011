/*
 * Refit contract for store locator calls: a GET that lists store locations and a POST that takes a
 * request object and returns details for one location.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    /// <summary>
    /// Defines the store locator api endpoints
    /// </summary>
    public interface IStoreApi
    {
        [Get("/StoreLocator/GetStoreLocations")]
        Task<ApiResponse<GetLocationsResponse>> GetStoresAsync();

        [Post("/StoreLocator/GetLocationInfo")]
        Task<ApiResponse<GetLocationInfoResponse>> GetStoreInfoAsync(GetLocationInfoRequest request);
    }
}

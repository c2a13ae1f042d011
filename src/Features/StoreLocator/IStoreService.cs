/*
 * Declares an asynchronous contract returning stores wrapped in a list response.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.StoreLocator;

public interface IStoreService
{
    Task<ListResponse<StoreModel>> GetStoresAsync();
}

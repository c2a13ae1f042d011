/*
 * Fetches store locations through IStoreApi inside the shared call wrapper and returns a generic
 * failure when the base-class check rejects the result. Otherwise it copies Successful and
 * Messages and maps each StoreLocationInfo entry to a StoreModel.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.StoreLocator
{
    public class StoreService : BaseService, IStoreService
    {
        private readonly IStoreApi _storeApi;
        protected readonly IApiCallWrapper _wrap;
        public StoreService(IStoreApi storeLocatorApi, IApiCallWrapper callWrapper)
        {
            _storeApi = storeLocatorApi;
            _wrap = callWrapper;
        }
        public async Task<ListResponse<StoreModel>> GetStoresAsync()
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _storeApi.GetStoresAsync();
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<ListResponse<StoreModel>>();

            // One StoreModel per location, in source order; an empty StoreLocationInfo gives an
            // empty Items list.
            return new ListResponse<StoreModel>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Items = response.Content.StoreLocationInfo.Select(s => StoreModel.FromBusinessEntity(s)).ToList()
            };
        }
    }
}

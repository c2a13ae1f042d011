/*
 * Fetches billing details for one policy and product through the call wrapper and converts them
 * into a BillingDetailsModel. An invalid raw response yields the generic failure. Otherwise the
 * server's success flag and messages are passed on together with the converted model.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails
{
    public class BillingDetailsService : BaseService, IBillingDetailsService
    {
        private readonly IPolicyApi _policyApi;
        protected readonly IApiCallWrapper _wrap;

        public BillingDetailsService(IPolicyApi policyApi, IApiCallWrapper callWrapper)
        {
            _policyApi = policyApi;
            _wrap = callWrapper;
        }
        public async Task<ValueResponse<BillingDetailsModel>> GetBillingDetailsAsync(int policyId, string product)
        {            
            var response = await _wrap.ExAsync(
                async () =>
                {
                    return await _policyApi.GetBillingDetailsAsync(policyId, product);
                }
            );

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<BillingDetailsModel>>();
            }

            // Value is built whether or not Successful is true, so the converter runs on whatever
            // BillingDetails the response carries.
            var model = new ValueResponse<BillingDetailsModel>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = BillingDetailsModel.FromBusinessEntity(response.Content.BillingDetails)
            };

            return model;
        }
    }
}

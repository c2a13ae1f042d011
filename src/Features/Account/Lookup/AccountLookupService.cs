/*
 * Looks up the user name tied to a policy number through the account API. Invalid replies become
 * the base class's generic failure. Valid replies become a successful response whose value is the
 * reply content.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Lookup
{
    public class AccountLookupService : BaseService, IAccountLookupService
    {
        protected readonly IAccountApi _accountApi;
        protected readonly IApiCallWrapper _wrap;

        public AccountLookupService(IAccountApi accountApi, IApiCallWrapper callWrapper)
        {
            _accountApi = accountApi;
            _wrap = callWrapper;
        }

        public async Task<ValueResponse<string>> GetUserNameByPolicyNumberAsync(string policyNumber)
        {
            // Passes true as the wrapper's second argument, which AccountService does not do.
            var apiResponse = await _wrap.ExAsync(async () => await _accountApi.GetAccountInfoAsync(policyNumber), true);

            if (!IsValidResponse(apiResponse))
            {
                // Any response that IsValidResponse rejects ends here, and apiResponse.Content is
                // never read.
                return GenericFailureResponse<ValueResponse<string>>();
            }

            return new ValueResponse<string>
            {
                Successful = true,
                Value = apiResponse.Content
            };
        }
    }
}

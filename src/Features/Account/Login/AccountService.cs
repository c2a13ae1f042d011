/*
 * Asks the authorized account API to encrypt a raw password and returns the resulting string. The
 * call runs through the shared call wrapper.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public class AccountService : BaseService, IAccountService
    {
        protected readonly IAuthorizedAccountApi _authorizedAccountApi;
        protected readonly IApiCallWrapper _wrap;

        public AccountService(IAuthorizedAccountApi authorizedAccountApi, IApiCallWrapper callWrapper)
        {
            _authorizedAccountApi = authorizedAccountApi;
            _wrap = callWrapper;
        }

        public async Task<string> EncryptPasswordAsync(string rawPassword)
        {
            // Unlike AccountLookupService, this call does not pass the wrapper's second argument.
            return await _wrap.ExAsync(async () => await _authorizedAccountApi.EncryptPasswordAsync(rawPassword));
        }
    }
}

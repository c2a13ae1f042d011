/*
 * Sends registration data to the account API for two operations, validating registration info and
 * registering a user, each routed through the shared call wrapper. Both methods convert the
 * request model with ToBusinessEntity, pass the API call to ExAsync, and return the base class's
 * generic failure response when IsValidResponse rejects the result. A response that passes that
 * check has its Successful flag and Messages copied into a new GenericResponse.
 */
using System;
using System.Threading.Tasks;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Register
{
    public class RegisterService : BaseService, IRegisterService
    {
        protected readonly IAccountApi _accountApi;
        protected readonly IApiCallWrapper _wrap;

        public RegisterService(IAccountApi accountApi, IApiCallWrapper callWrapper)
        {
            _accountApi = accountApi;
            _wrap = callWrapper;
        }
        
        public async Task<GenericResponse> ValidateRegistrationInfoAsync(RegisterRequestModel request)
        {
            // The first ExAsync flag is true here but false in RegisterUserAsync, and the other
            // two flags match.
            var response = await _wrap.ExAsync(async () => await _accountApi.ValidateRegistrationInfo(request.ToBusinessEntity()), true, false, false);

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<GenericResponse>();
            }

            // Content is read only after IsValidResponse has passed, and only Successful and
            // Messages are carried over from it.
            return new GenericResponse
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages
            };
        }
        
        public async Task<GenericResponse> RegisterUserAsync(RegisterRequestModel request)
        {
            var response = await _wrap.ExAsync(async () => await _accountApi.RegisterAsync(request.ToBusinessEntity()), false, false, false);

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<GenericResponse>();
            }

            return new GenericResponse
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages
            };
        }
    }
}

/*
 * Client-side wrapper for the password-reset flow: each public method sends one account API call
 * through the injected call wrapper, tagged with its own method name, then turns the raw response
 * into a GenericResponse or ValueResponse. When the base class's IsValidResponse check rejects a
 * response, the method returns the base class's generic failure object instead of reading Content.
 * The service keeps no state beyond its two injected dependencies, so its methods can be called in
 * any order.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Register;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword
{
    public class ResetPasswordService : BaseService, IResetPasswordService
    {
        protected readonly IAccountApi _accountApi;
        protected readonly IApiCallWrapper _wrap;

        #region Constructors, methods, events and finalizers

        public ResetPasswordService(IAccountApi accountApi, IApiCallWrapper callWrapper)
        {
            _accountApi = accountApi;
            _wrap = callWrapper;
        }

        public async Task<GenericResponse> ResetPasswordAsync(ResetPasswordRequestModel request)
        {
            var response = await _wrap.ExAsync(
                func: async () => await _accountApi.ResetPasswordAsync(request.ToBusinessEntity()),
                callerName: nameof(ResetPasswordAsync));

            if (!IsValidResponse(response)) return GenericFailureResponse<GenericResponse>();

            return new GenericResponse
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages
            };
        }

        public async Task<ValueResponse<bool>> CheckForMultipleAccounts(string PolicyNumber)
        {
            var response = await _wrap.ExAsync(
                func: async () => await _accountApi.HasMultipleAccounts(PolicyNumber),
                callerName: nameof(CheckForMultipleAccounts));

            if (!IsValidResponse(response)) return GenericFailureResponse<ValueResponse<bool>>();

            // Successful is set to true here because the API returns a bare bool. The success flag
            // therefore comes only from the validity check, while Value carries the server's
            // answer.
            return new ValueResponse<bool>
            {
                Successful = true,
                Value = response.Content
            };
        }

        public async Task<GenericResponse> ValidateRegistrationInfoAsync(ResetPasswordRequestModel request)
        {
            // Only these six fields are copied into a RegisterRequestModel, so the reset form can
            // be checked through the registration-validation endpoint and that model's own
            // ToBusinessEntity conversion.
            var _request = new RegisterRequestModel
            {
                PolicyNumber = request.PolicyNumber,
                PolicyType = request.PolicyType,
                LastName = request.LastName,
                DateOfBirth = request.DateOfBirth,
                BusinessName = request.BusinessName,
                ZipCode = request.ZipCode
            };

            var response = await _wrap.ExAsync(
                func: async () => await _accountApi.ValidateRegistrationInfo(_request.ToBusinessEntity()),
                callerName: nameof(ValidateRegistrationInfoAsync));

            if (!IsValidResponse(response)) return GenericFailureResponse<GenericResponse>();

            return new GenericResponse
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages
            };
        }

        #endregion Constructors, methods, events and finalizers
    }
}

/*
 * Declares a Refit contract for account endpoints: login variants, registration, password reset,
 * account lookups and two policy queries. Refit builds the HTTP client from the attributes, so
 * each method's verb and route come only from its attribute, resolved against the client's base
 * address. Most methods return ApiResponse<T>, which holds the status and content rather than
 * throwing on an error status.
 */
using SyleVel.LorsaRio.Models;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Registration;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IAccountApi
    {
        [Post("/Account/Login")]
        Task<ApiResponse<LoginResponse>> LoginAsync(LoginRequest request);

        [Post("/Account/LoginQuickPay")]
        Task<ApiResponse<LoginQuickPayResponse>> LoginQuickPayAsync(LoginQuickPayRequest request);

        [Post("/Account/DocLoginQuickPay")]
        Task<ApiResponse<DocLoginQuickPayResponse>> LoginQuickDocsAsync(LoginQuickPayRequest request);

        /// <summary>
        /// A Get request has no body here, so Refit turns the request object's public properties
        /// into query-string values; the other Get login methods below work the same way.
        /// </summary>
        [Get("/Account/IsValidLogin")]
        Task<ApiResponse<LoginResponse>> LoginSSOAsync(SingleSignOnRequestModel request);

        /// <summary>
        /// The result pairs the login response with a list of string key-value pairs, read from the
        /// response body as one Tuple.
        /// </summary>
        [Get("/Account/IsValidExternalLogin")]
        Task<ApiResponse<Tuple<LoginResponse, List<KeyValuePair<string, string>>>>> ValidateExternalLoginAsync(SingleSignOnRequestModel request);

        [Get("/Account/IsValidMasterLogin")]
        Task<ApiResponse<LoginResponse>> LoginAsInsuredAsync(SingleSignOnRequestModel request);

        [Get("/Account/IsValidQucikPayLogin")]
        Task<ApiResponse<LoginQuickPayResponse>> LoginSSOQuickPayAsync(SingleSignOnRequestModel request);

        [Post("/Account/Register")]
        Task<ApiResponse<RegistrationResponse>> RegisterAsync(RegistrationRequest request);

        [Post("/Account/ValidateRegistrationInfo")]
        Task<ApiResponse<RegistrationResponse>> ValidateRegistrationInfo(RegistrationRequest request);

        [Post("/Account/ResetPassword")]
        Task<ApiResponse<ResetPasswordResponse>> ResetPasswordAsync(ResetPasswordRequest request);

        /// <summary>
        /// A plain string argument on a Get becomes a query parameter named policyNumber.
        /// </summary>
        [Get("/Account/HasMultipleAccounts")]
        Task<ApiResponse<bool>> HasMultipleAccounts(string policyNumber);

        [Post("/Account/GetDirectAutoLoginURL")]
        Task<ApiResponse<GetDirectAutoLoginResponse>> GetDirectAutoLoginUrlAsync(LoginDirectAutoRequest request);

        [Get("/Account/GetSelfServiceAccountInfoByPolicyNumber")]
        Task<ApiResponse<string>> GetAccountInfoAsync(string policyNumber);

        /// <summary>
        /// This returns a bare string, so Refit throws ApiException on a non-success status, and
        /// the argument is sent as the request body.
        /// </summary>
        [Post("/Account/DecryptPassword")]
        Task<string> DecryptPasswordAsync([Body] string encodedPassword);

        [Get("/Policy/GetPolicyType")]
        Task<ApiResponse<PolicyTypeResponse>> GetPolicyTypeAsync(string policyNumber);

        [Get("/Policy/GetPolicyProductDetails")]
        Task<ApiResponse<PolicyTypeResponse>> GetPolicyProductDetailsAsync(string policyNumber);
    }
}

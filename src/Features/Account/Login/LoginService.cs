/*
 * Signs users in through several account API endpoints and turns each result into a session user
 * plus a simple success-and-messages response. Each login method sends its request through the
 * call wrapper and checks it with the base-class validity test, returning the generic failure
 * response when that test fails. Otherwise one of three handlers builds an AuthenticatedUserModel
 * tagged with the combined claim flags for that route and stores it in session state under
 * StateKey.User. The full login handler also keeps client credentials and the user token header in
 * session.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using SyleVel.RefitClient.Identity.ClientCredentials;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public class LoginService : BaseService, ILoginService
    {
        protected readonly IAccountApi _accountApi;
        protected readonly StateManagerContainer _stateManagerContainer;
        /// <summary>
        /// Every API call here except the password decryption goes through this wrapper.
        /// </summary>
        protected readonly IApiCallWrapper _wrap;

        public LoginService(IAccountApi accountApi, StateManagerContainer stateManagerContainer, IApiCallWrapper callWrapper)
        {
            _accountApi = accountApi;
            _stateManagerContainer = stateManagerContainer;
            _wrap = callWrapper;
        }

        /// <summary>
        /// Standard credential login. A response that passes validation goes to OnLoginAsync even
        /// when its content reports failure, so the API's own messages reach the caller; only an
        /// invalid response is replaced by the generic failure.
        /// </summary>
        public async Task<GenericResponse> LoginUserAsync(LoginRequestModel request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.LoginAsync(request.ToBusinessEntity());
            }, true, callerName: "LoginUserAsync");

            //validate response
            if (IsValidResponse(apiResponse) == false)
            {
                return GenericFailureResponse<GenericResponse>();
            }

            //process Response
            return await OnLoginAsync(apiResponse, UserClaim.Insured);
        }

        /// <summary>
        /// Quick pay login. The request's policy number is written onto the response content before
        /// handling, so the session user carries the policy number the caller entered rather than
        /// any value the API returned.
        /// </summary>
        public async Task<GenericResponse> LoginQuickPayAsync(QuickPayLoginRequestModel request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.LoginQuickPayAsync(request.ToBusinessEntity());
            }, callerName: "LoginQuickPayAsync");

            //validate response
            if (IsValidResponse(apiResponse) == false)
            {
                return GenericFailureResponse<GenericResponse>();
            }

            apiResponse.Content.PolicyNumber = request.PolicyNumber;

            //process Response
            return await OnQuickPayLoginAsync(apiResponse.Content, UserClaim.Insured | UserClaim.QuickPay);
        }

        /// <summary>
        /// Same flow as quick pay against the quick docs endpoint, adding the QuickDocs flag to the
        /// Insured and QuickPay claims.
        /// </summary>
        public async Task<GenericResponse> LoginQuickDocsAsync(QuickPayLoginRequestModel request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.LoginQuickDocsAsync(request.ToBusinessEntity());
            }, callerName: "LoginQuickDocsAsync");

            //validate response
            if (IsValidResponse(apiResponse) == false)
            {
                return GenericFailureResponse<GenericResponse>();
            }

            apiResponse.Content.PolicyNumber = request.PolicyNumber;

            //process Response
            return await OnLoginQuickDocsAsync(apiResponse.Content, UserClaim.Insured | UserClaim.QuickPay | UserClaim.QuickDocs);
        }

        /// <summary>
        /// Unlike the plain login, an unsuccessful content result is folded into the generic
        /// failure here, so the API's messages are dropped. Only a successful result is handled,
        /// with the SSO flag added to Insured.
        /// </summary>
        public async Task<GenericResponse> SingleSignOnAsync(SingleSignOnRequestModel request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.LoginSSOAsync(request);
            }, callerName: "SingleSignOnAsync");

            if (IsValidResponse(apiResponse) && apiResponse.Content.Successful)
            {
                return await OnLoginAsync(apiResponse, UserClaim.Insured | UserClaim.SSO);
            }

            return GenericFailureResponse<GenericResponse>();
        }

        /// <summary>
        /// Single sign-on into quick pay; the policy number is not overwritten here, so the session
        /// user carries whatever the API put in the response content.
        /// </summary>
        public async Task<GenericResponse> SingleSignOnQuickPayAsync(SingleSignOnRequestModel request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.LoginSSOQuickPayAsync(request);
            }, callerName: "SingleSignOnQuickPayAsync");

            if (IsValidResponse(apiResponse) && apiResponse.Content.Successful)
            {
                return await OnQuickPayLoginAsync(apiResponse.Content, UserClaim.Insured | UserClaim.QuickPay | UserClaim.SSO);
            }

            return GenericFailureResponse<GenericResponse>();
        }

        /// <summary>
        /// Signs an internal agent in as an insured. The session user gets only the InternalAgent
        /// claim, and a content-level failure still passes through OnLoginAsync with its messages.
        /// </summary>
        public async Task<GenericResponse> LoginAsInsuredAsync(SingleSignOnRequestModel request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.LoginAsInsuredAsync(request);
            }, callerName: "LoginAsInsuredAsync");

            if (IsValidResponse(apiResponse) == false)
            {
                return GenericFailureResponse<GenericResponse>();
            }

            return await OnLoginAsync(apiResponse, UserClaim.InternalAgent);
        }

        /// <summary>
        /// Session state is written only when the content reports success, while the returned
        /// response copies the success flag and messages either way. Apart from the policy number,
        /// every user field is a constant: a fixed user name, an empty email and employee number 0.
        /// </summary>
        protected async Task<GenericResponse> OnQuickPayLoginAsync(LoginQuickPayResponse apiResponseContent, UserClaim claims)
        {
            if (apiResponseContent.Successful)
            {
                var user = new AuthenticatedUserModel()
                {
                    UserName = "CSSQuickPay",
                    PolicyNumber = apiResponseContent.PolicyNumber,
                    EmailAddress = "",
                    EmployeeNumber = 0,
                    Claims = claims
                };

                //populate session state
                await _stateManagerContainer.Session.SetAsync(StateKey.User, user);
            }

            return new GenericResponse
            {
                Successful = apiResponseContent.Successful,
                Messages = apiResponseContent.Messages
            };
        }

        /// <summary>
        /// Mirrors OnQuickPayLoginAsync for the quick docs response type, with the same fixed user
        /// values.
        /// </summary>
        protected async Task<GenericResponse> OnLoginQuickDocsAsync(DocLoginQuickPayResponse apiResponseContent, UserClaim claims)
        {
            if (apiResponseContent.Successful)
            {
                var user = new AuthenticatedUserModel()
                {
                    UserName = "CSSQuickPay",
                    PolicyNumber = apiResponseContent.PolicyNumber,
                    EmailAddress = "",
                    EmployeeNumber = 0,
                    Claims = claims
                };

                //populate session state
                await _stateManagerContainer.Session.SetAsync(StateKey.User, user);
            }

            return new GenericResponse
            {
                Successful = apiResponseContent.Successful,
                Messages = apiResponseContent.Messages
            };
        }

        /// <summary>
        /// Handles full login responses. On success it stores the user, then the client credentials
        /// if the content carries authentication options, then the user token from the response
        /// header named StateKey.UserToken. Whatever the outcome, the content's success flag and
        /// messages are returned.
        /// </summary>
        protected async Task<GenericResponse> OnLoginAsync(Refit.ApiResponse<LoginResponse> apiResponse, UserClaim claims)
        {
            // If LoginInfo is null, the null-conditional chains leave user name, policy number and
            // email null, and the employee number falls back to 0.
            if (apiResponse.Content.Successful)
            {
                //initialize user model and set session
                var user = new AuthenticatedUserModel()
                {
                    UserName = apiResponse.Content.LoginInfo?.UserName,
                    PolicyNumber = apiResponse.Content.LoginInfo?.PolicyNumbers.First(),
                    EmailAddress = apiResponse.Content.LoginInfo?.EmailAddress,
                    EmployeeNumber = apiResponse.Content.LoginInfo?.EmployeeNumber ?? 0,
                    Claims = claims
                };

                await _stateManagerContainer.Session.SetAsync(StateKey.User, user);

                //populate session state
                if (apiResponse.Content.AuthenticationOptions != null)
                {
                    // When the options or token header are absent, this method writes nothing
                    // under those keys and does not clear them.
                    await _stateManagerContainer.Session.SetAsync(StateKey.ClientCredentials, apiResponse.Content.AuthenticationOptions);
                }

                if (apiResponse.Headers.Contains(StateKey.UserToken))
                {
                    // Only the first header value is kept when several are present.
                    await _stateManagerContainer.Session.SetAsync(StateKey.UserToken, apiResponse.Headers.GetValues(StateKey.UserToken).First());
                }
            }

            return new GenericResponse()
            {
                Successful = apiResponse.Content.Successful,
                Messages = apiResponse.Content.Messages
            };
        }

        /// <summary>
        /// Fetches a direct auto login link. Value is the content itself on success and null on a
        /// content-level failure, while the messages pass through in both cases.
        /// </summary>
        public async Task<ValueResponse<GetDirectAutoLoginResponse>> GetDirectAutoLoginUrlAsync(LoginDirectAutoRequest request)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _accountApi.GetDirectAutoLoginUrlAsync(request);
            }, true, callerName: "GetDirectAutoLoginUrlAsync");

            //validate response
            if (IsValidResponse(apiResponse) == false)
            {
                return GenericFailureResponse<ValueResponse<GetDirectAutoLoginResponse>>();
            }

            //process Response
            return new ValueResponse<GetDirectAutoLoginResponse>
            {
                Successful = apiResponse.Content.Successful,
                Messages = apiResponse.Content.Messages,
                Value = apiResponse.Content.Successful ? apiResponse.Content : null,
            };
        }

        /// <summary>
        /// Calls the API directly rather than through the wrapper, then trims surrounding
        /// whitespace from the decrypted text before returning it.
        /// </summary>
        public async Task<string> DecryptPasswordAsync(string encodedPassword)
        {
            var apiResponse = await _accountApi.DecryptPasswordAsync(encodedPassword);
            return apiResponse.Trim();
        }
    }
}

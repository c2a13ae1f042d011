#pragma warning disable
namespace Refit.Implementation
{
    static partial class Generated
    {

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIAccountApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi
        {
            private readonly global::Refit.IRequestBuilder requestBuilder;

            public global::System.Net.Http.HttpClient Client { get; }
            public SyleVelLorsaRioSharedClientCoreApiContractsIAccountApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>> LoginAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>> LoginQuickPayAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginQuickPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.DocLoginQuickPayResponse>> LoginQuickDocsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.DocLoginQuickPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginQuickDocsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>> LoginSSOAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginSSOAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Tuple<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse, global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string>>>>> ValidateExternalLoginAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Tuple<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse, global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string>>>>>)requestBuilder.BuildRestResultFuncForMethod("ValidateExternalLoginAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>> LoginAsInsuredAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginAsInsuredAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>> LoginSSOQuickPayAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginSSOQuickPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>> RegisterAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>>)requestBuilder.BuildRestResultFuncForMethod("RegisterAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>> ValidateRegistrationInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>>)requestBuilder.BuildRestResultFuncForMethod("ValidateRegistrationInfo", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordResponse>> ResetPasswordAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordResponse>>)requestBuilder.BuildRestResultFuncForMethod("ResetPasswordAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> HasMultipleAccounts(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("HasMultipleAccounts", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Response.GetDirectAutoLoginResponse>> GetDirectAutoLoginUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.LoginDirectAutoRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Response.GetDirectAutoLoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetDirectAutoLoginUrlAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.LoginDirectAutoRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>> GetAccountInfoAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetAccountInfoAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> DecryptPasswordAsync(string encodedPassword)
            {
                var arguments = new object[] { encodedPassword };
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("DecryptPasswordAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>> GetPolicyTypeAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyTypeAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>> GetPolicyProductDetailsAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyProductDetailsAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.LoginAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.LoginQuickPayAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginQuickPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.DocLoginQuickPayResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.LoginQuickDocsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.DocLoginQuickPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginQuickDocsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.LoginSSOAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginSSOAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Tuple<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse, global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string>>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.ValidateExternalLoginAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Tuple<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse, global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string>>>>>)requestBuilder.BuildRestResultFuncForMethod("ValidateExternalLoginAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.LoginAsInsuredAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginAsInsuredAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.LoginSSOQuickPayAsync(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.LoginQuickPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoginSSOQuickPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Account.Login.SingleSignOnRequestModel) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.RegisterAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>>)requestBuilder.BuildRestResultFuncForMethod("RegisterAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.ValidateRegistrationInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationResponse>>)requestBuilder.BuildRestResultFuncForMethod("ValidateRegistrationInfo", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Registration.RegistrationRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.ResetPasswordAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordResponse>>)requestBuilder.BuildRestResultFuncForMethod("ResetPasswordAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.ResetPasswordRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.HasMultipleAccounts(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("HasMultipleAccounts", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Response.GetDirectAutoLoginResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.GetDirectAutoLoginUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.LoginDirectAutoRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Response.GetDirectAutoLoginResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetDirectAutoLoginUrlAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.LoginDirectAutoRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.GetAccountInfoAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetAccountInfoAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.DecryptPasswordAsync(string encodedPassword)
            {
                var arguments = new object[] { encodedPassword };
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("DecryptPasswordAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.GetPolicyTypeAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyTypeAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAccountApi.GetPolicyProductDetailsAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyTypeResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyProductDetailsAsync", new global::System.Type[] { typeof(string) } )(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIAgentProfileApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi
        {
            private readonly global::Refit.IRequestBuilder requestBuilder;

            public global::System.Net.Http.HttpClient Client { get; }
            public SyleVelLorsaRioSharedClientCoreApiContractsIAgentProfileApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyInfoResponse>> GetCompanyName(int firmID)
            {
                var arguments = new object[] { firmID };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetCompanyName", new global::System.Type[] { typeof(int) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyContactInfoResponse>> GetCompanyContactInfoAsync(int rateManual)
            {
                var arguments = new object[] { rateManual };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyContactInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetCompanyContactInfoAsync", new global::System.Type[] { typeof(int) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.AgentProfileResponse>> LookUpVirtualAgentBasicInformation(int agentId)
            {
                var arguments = new object[] { agentId };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.AgentProfileResponse>>)requestBuilder.BuildRestResultFuncForMethod("LookUpVirtualAgentBasicInformation", new global::System.Type[] { typeof(int) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.SavedAgentWidgetInfoResponse>> SaveAgentWidgetInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request.SaveAgentWidgetInfoRequest request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.SavedAgentWidgetInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("SaveAgentWidgetInfo", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request.SaveAgentWidgetInfoRequest) } )(Client, arguments);
            }


            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts.GetAgentContractsResponse>>> GetAgentAllProdContractsAsync(int agentId)
            {
                var arguments = new object[] { agentId };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts.GetAgentContractsResponse>>>)requestBuilder.BuildRestResultFuncForMethod("GetAgentAllProdContractsAsync", new global::System.Type[] { typeof(int) } )(Client, arguments);
            }


            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi.GetCompanyName(int firmID)
            {
                var arguments = new object[] { firmID };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetCompanyName", new global::System.Type[] { typeof(int) } )(Client, arguments);
            }
        }
    }
}
#pragma warning restore

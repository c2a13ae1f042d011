/*
 * Implements IESignatureApi on top of Refit. Each call puts its single argument into an object
 * array, asks the injected IRequestBuilder for the request function that matches the method name
 * and parameter type, runs that function on the stored HttpClient, and returns the task typed as
 * ApiResponse of GetEsignatureURLWithStatusResponse. The two constructor dependencies are the only
 * state, and every call shares them. Each operation exists twice, as a public method and as an
 * explicit interface implementation, and the two versions do identical work.
 */
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Text.Json;
    using System.Threading.Tasks;
    using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
    using Refit;
    using Newtonsoft.Json;
    
    internal static partial class Generated
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIESignatureApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IESignatureApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Turns an interface method name plus its parameter types into a function that builds
            /// and sends the HTTP request. The verb and route come from the attributes on
            /// IESignatureApi, not from this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            public SyleVelLorsaRioSharedClientCoreApiContractsIESignatureApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>> GetESignatureStatusAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.ProduceEsignatureUrlRequest request)
            {
                var arguments = new object[] { request};
                // The name string and the Type array together pick the interface method. If
                // IESignatureApi renames this member or changes its parameter type, this literal
                // must change with it, or the lookup fails when the method is called rather than
                // at build time.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetESignatureStatusAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.ProduceEsignatureUrlRequest) });
                // The function returns object, so this cast must name exactly the task type the
                // interface declares, or it throws InvalidCastException. Because the result is an
                // ApiResponse, an error status code is reported on the returned object instead of
                // being thrown.
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>>)func(Client, arguments);
                // The task is handed back unawaited, so timeouts and send errors from Client
                // surface at the caller's await.
                return reqTask;
            }
            
            /// <summary>
            /// Both operations in this class share the same result type. Here the whole
            /// UpdateEventWithRecipientDetailsRequest is passed as the one argument.
            /// </summary>
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>> UpdateEventWithRecipientDetailsAndNotesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request.UpdateEventWithRecipientDetailsRequest policyId)
            {
                var arguments = new object[] { policyId};
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEventWithRecipientDetailsAndNotesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request.UpdateEventWithRecipientDetailsRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Callers holding an IESignatureApi reference land here, not in the public method
            /// above. Any change to one body has to be copied to the other, or the two paths will
            /// send different requests.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IESignatureApi.GetESignatureStatusAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.ProduceEsignatureUrlRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetESignatureStatusAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.ProduceEsignatureUrlRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IESignatureApi.UpdateEventWithRecipientDetailsAndNotesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request.UpdateEventWithRecipientDetailsRequest policyId)
            {
                var arguments = new object[] { policyId};
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEventWithRecipientDetailsAndNotesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request.UpdateEventWithRecipientDetailsRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>>)func(Client, arguments);
                return reqTask;
            }
        }
    }
}
#pragma warning restore

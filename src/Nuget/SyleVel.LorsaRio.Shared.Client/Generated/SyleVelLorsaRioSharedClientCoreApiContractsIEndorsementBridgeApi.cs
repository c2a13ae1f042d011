/*
 * Implements IEndorsementBridgeApi on top of Refit with two calls. One takes a policy number
 * string and returns a bool in an ApiResponse; the other sends a GetBridgeURLRequest and returns a
 * GetBridgeURLResponse. Each call builds its argument array, gets the request function from
 * requestBuilder by method name and parameter types, runs it on Client and casts the result. The
 * public methods and the explicit interface implementations do the same work, so a call through
 * the class sends the same request as a call through the interface.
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
        class SyleVelLorsaRioSharedClientCoreApiContractsIEndorsementBridgeApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementBridgeApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            
            public SyleVelLorsaRioSharedClientCoreApiContractsIEndorsementBridgeApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            
            /// <summary>
            /// The bool is read from the response body. On an error status Content stays at its
            /// default of false, which looks the same as a false answer, so callers must check the
            /// success flag before trusting Content.
            /// </summary>
            public Task<ApiResponse<bool>> IsPolicyEligibleForEndorsementsAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber};
                // typeof(string) is the parameter-type key. If the interface changes the type of
                // policyNumber, this array must change too.
                var func = requestBuilder.BuildRestResultFuncForMethod("IsPolicyEligibleForEndorsementsAsync", new global::System.Type[] { typeof(string) });
                var reqTask = (Task<ApiResponse<bool>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// The whole GetBridgeURLRequest is passed as the one argument. How it maps to the
            /// route, query or body is set by the interface attribute.
            /// </summary>
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>> GetBridgeUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetBridgeUrlAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Calls made through IEndorsementBridgeApi arrive here. This body repeats the public
            /// method and must be kept in step with it.
            /// </summary>
            Task<ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementBridgeApi.IsPolicyEligibleForEndorsementsAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber};
                var func = requestBuilder.BuildRestResultFuncForMethod("IsPolicyEligibleForEndorsementsAsync", new global::System.Type[] { typeof(string) });
                var reqTask = (Task<ApiResponse<bool>>)func(Client, arguments);
                return reqTask;
            }
            
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementBridgeApi.GetBridgeUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetBridgeUrlAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>>)func(Client, arguments);
                return reqTask;
            }
        }
    }
}
#pragma warning restore

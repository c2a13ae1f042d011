/*
 * Implements IEventsApi on top of Refit with one operation. It sends an EventServiceRequest and
 * returns a StatusResponse wrapped in ApiResponse. The constructor keeps the HttpClient and
 * IRequestBuilder that every call uses. A call puts the request into an object array, looks up the
 * request function by method name and parameter type, runs it on Client, and returns the cast task
 * without awaiting it.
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
        class SyleVelLorsaRioSharedClientCoreApiContractsIEventsApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEventsApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Resolves the request function for each call from the method name and the parameter
            /// types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            public SyleVelLorsaRioSharedClientCoreApiContractsIEventsApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            
            /// <summary>
            /// The EventServiceRequest is sent as given. The cast must match the interface's
            /// declared StatusResponse task exactly, or it throws InvalidCastException.
            /// </summary>
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>> SubmitEventRequestAsync(global::SyleVel.LorsaRio.Models.API.Rest.Events.EventServiceRequest cancelServiceRequest)
            {
                var arguments = new object[] { cancelServiceRequest};
                var func = requestBuilder.BuildRestResultFuncForMethod("SubmitEventRequestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.API.Rest.Events.EventServiceRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>>)func(Client, arguments);
                return reqTask;
            }

            /// <summary>
            /// Calls through IEventsApi arrive here. This body repeats the public method and must
            /// be changed along with it.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEventsApi.SubmitEventRequestAsync(global::SyleVel.LorsaRio.Models.API.Rest.Events.EventServiceRequest cancelServiceRequest)
            {
                var arguments = new object[] { cancelServiceRequest};
                var func = requestBuilder.BuildRestResultFuncForMethod("SubmitEventRequestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.API.Rest.Events.EventServiceRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>>)func(Client, arguments);
                return reqTask;
            }
        }
    }
}
#pragma warning restore

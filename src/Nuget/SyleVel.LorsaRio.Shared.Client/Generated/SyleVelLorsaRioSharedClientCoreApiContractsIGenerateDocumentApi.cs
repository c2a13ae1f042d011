/*
 * Implements IGenerateDocumentApi on top of Refit with one operation. It sends a DocumentRequest
 * and returns the raw HttpResponseMessage. The constructor stores the HttpClient and
 * IRequestBuilder. Each call gets the request function by method name and parameter type and runs
 * it on Client.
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
        class SyleVelLorsaRioSharedClientCoreApiContractsIGenerateDocumentApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IGenerateDocumentApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            
            public SyleVelLorsaRioSharedClientCoreApiContractsIGenerateDocumentApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            
            /// <summary>
            /// The result type is HttpResponseMessage rather than ApiResponse, so the response
            /// comes back neither deserialized nor raised as an error on a failing status. The
            /// caller must check StatusCode, read the content and dispose the message.
            /// </summary>
            public Task<global::System.Net.Http.HttpResponseMessage> GenerateDocumentRequestAsync(global::SyleVel.LorsaRio.Shared.Client.Core.Models.DocumentRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GenerateDocumentRequestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Core.Models.DocumentRequest) });
                var reqTask = (Task<global::System.Net.Http.HttpResponseMessage>)func(Client, arguments);
                return reqTask;
            }

            /// <summary>
            /// Calls through IGenerateDocumentApi arrive here. This body repeats the public method
            /// and must be kept identical to it.
            /// </summary>
            Task<global::System.Net.Http.HttpResponseMessage> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IGenerateDocumentApi.GenerateDocumentRequestAsync(global::SyleVel.LorsaRio.Shared.Client.Core.Models.DocumentRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GenerateDocumentRequestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Shared.Client.Core.Models.DocumentRequest) });
                var reqTask = (Task<global::System.Net.Http.HttpResponseMessage>)func(Client, arguments);
                return reqTask;
            }
        }
    }
}
#pragma warning restore

namespace Refit.Implementation
{
    partial class Generated
    {
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code.")]
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIQuoteRoutingApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteRoutingApi
    {
        /// <inheritdoc />
        public global::System.Net.Http.HttpClient Client { get; }
        readonly global::Refit.IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public SyleVelLorsaRioSharedClientCoreApiContractsIQuoteRoutingApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>> SearchByCustomer(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByName request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SearchByCustomer", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByName) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>> SearchQuoteByNumber(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByNumber request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SearchQuoteByNumber", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByNumber) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<int>> DecodeId(string hashcode)
        {
            var arguments = new object[] { hashcode };
            var func = requestBuilder.BuildRestResultFuncForMethod("DecodeId", new global::System.Type[] { typeof(string) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<int>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>> EncodeId(int hasId)
        {
            var arguments = new object[] { hasId };
            var func = requestBuilder.BuildRestResultFuncForMethod("EncodeId", new global::System.Type[] { typeof(int) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>> EncryptAsString(int Id)
        {
            var arguments = new object[] { Id };
            var func = requestBuilder.BuildRestResultFuncForMethod("EncryptAsString", new global::System.Type[] { typeof(int) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>>)func(Client, arguments);
        }
        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteRoutingApi.SearchByCustomer(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByName request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SearchByCustomer", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByName) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteRoutingApi.SearchQuoteByNumber(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByNumber request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SearchQuoteByNumber", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.SearchQuoteByNumber) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Routing.QuoteSearchResultsResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<int>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteRoutingApi.DecodeId(string hashcode)
        {
            var arguments = new object[] { hashcode };
            var func = requestBuilder.BuildRestResultFuncForMethod("DecodeId", new global::System.Type[] { typeof(string) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<int>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteRoutingApi.EncodeId(int hasId)
        {
            var arguments = new object[] { hasId };
            var func = requestBuilder.BuildRestResultFuncForMethod("EncodeId", new global::System.Type[] { typeof(int) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteRoutingApi.EncryptAsString(int Id)
        {
            var arguments = new object[] { Id };
            var func = requestBuilder.BuildRestResultFuncForMethod("EncryptAsString", new global::System.Type[] { typeof(int) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<string>>)func(Client, arguments);
        }
    }
    }
}

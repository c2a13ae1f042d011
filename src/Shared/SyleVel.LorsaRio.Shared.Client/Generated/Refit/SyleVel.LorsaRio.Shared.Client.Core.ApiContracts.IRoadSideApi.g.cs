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
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIRoadSideApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi
    {
        /// <inheritdoc />
        public global::System.Net.Http.HttpClient Client { get; }
        readonly global::Refit.IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public SyleVelLorsaRioSharedClientCoreApiContractsIRoadSideApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.TypeOfServicesResponse>> GetServiceTypes()
        {
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceTypes", new global::System.Type[] {  });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.TypeOfServicesResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.RoadsideQuestionResponse>> GetRoadsideQuestions()
        {
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetRoadsideQuestions", new global::System.Type[] {  });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.RoadsideQuestionResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CustomerResponse>> SubmitCustomerRequest(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCustomerServiceRequest customerServiceRequest)
        {
            var arguments = new object[] { customerServiceRequest };
            var func = requestBuilder.BuildRestResultFuncForMethod("SubmitCustomerRequest", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCustomerServiceRequest) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CustomerResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>> GetServiceStatus(string callIDX)
        {
            var arguments = new object[] { callIDX };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceStatus", new global::System.Type[] { typeof(string) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>> GetCallIDX()
        {
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCallIDX", new global::System.Type[] {  });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.EmcompassRoadsideResponse>> GetEncompassRoadsideUrl(string policyNumber)
        {
            var arguments = new object[] { policyNumber };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetEncompassRoadsideUrl", new global::System.Type[] { typeof(string) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.EmcompassRoadsideResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CancelResponse>> CancelCustomerRequest(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCancelServiceRequest cancelServiceRequest)
        {
            var arguments = new object[] { cancelServiceRequest };
            var func = requestBuilder.BuildRestResultFuncForMethod("CancelCustomerRequest", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCancelServiceRequest) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CancelResponse>>)func(Client, arguments);
        }
        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.TypeOfServicesResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.GetServiceTypes()
        {
            var arguments = new object[] {  };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceTypes", new global::System.Type[] {  });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.TypeOfServicesResponse>>)func(Client, arguments);
        }
    }
    }
}

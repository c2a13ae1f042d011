/*
 * Implements the IRoadSideApi, IStoreApi and IValidationApi contracts for Refit. Every method
 * follows one pattern: it packs its arguments into an object array, asks
 * requestBuilder.BuildRestResultFuncForMethod for a delegate by method name and parameter types,
 * calls that delegate with the shared HttpClient and the arguments, and casts the result to the
 * method's task type. The name and the type list must match the interface member exactly, or the
 * lookup fails when the method is called. The directive on this line turns off all compiler
 * warnings for the rest of the file.
 */
#pragma warning disable
namespace Refit.Implementation {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Net.Http;
    using global::System.Net.Http.Headers;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::System.Text.Json;
    using global::System.Text.RegularExpressions;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Microsoft.Extensions.Logging;
    using global::Refit;
    using global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated;

    /// <inheritdoc />
    static partial class Generated {

        /// <inheritdoc />
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIRoadSideApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi
        {
            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.RoadsideQuestionResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.GetRoadsideQuestions(){
                // GetRoadsideQuestions takes no parameters, so both the argument array and the
                // type list are empty, and the builder matches the overload of that name with no
                // parameters.
                var arguments = new object[] {  };
                // The delegate returns object, so the cast restores
                // Task<ApiResponse<RoadsideQuestionResponse>>. It throws InvalidCastException if
                // the builder's result has another type.
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.RoadsideQuestionResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetRoadsideQuestions", new Type[] {  })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CustomerResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.SubmitCustomerRequest(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCustomerServiceRequest customerServiceRequest){
                // Example: a call with one NsdCustomerServiceRequest gives arguments [request] and
                // types [NsdCustomerServiceRequest]. The builder then turns that object into the
                // request as the attributes on IRoadSideApi.SubmitCustomerRequest direct.
                var arguments = new object[] {  customerServiceRequest };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CustomerResponse>>)requestBuilder.BuildRestResultFuncForMethod("SubmitCustomerRequest", new Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCustomerServiceRequest) })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.GetServiceStatus(string callIDX){
                // callIDX is passed through unchanged. Where it lands in the request, whether
                // path, query or body, is decided by the attributes on the interface method, not
                // here.
                var arguments = new object[] {  callIDX };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetServiceStatus", new Type[] { typeof(string) })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.GetCallIDX(){
                // Also parameterless, and it yields StatusResponse, the same response type as
                // GetServiceStatus.
                var arguments = new object[] {  };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.StatusResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetCallIDX", new Type[] {  })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.EmcompassRoadsideResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.GetEncompassRoadsideUrl(string policyNumber){
                // policyNumber is the only argument, and its slot in the array must keep the same
                // order as the type list given to the builder.
                var arguments = new object[] {  policyNumber };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.EmcompassRoadsideResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetEncompassRoadsideUrl", new Type[] {  typeof(string) })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CancelResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IRoadSideApi.CancelCustomerRequest(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCancelServiceRequest cancelServiceRequest){
                // Same shape as SubmitCustomerRequest but with NsdCancelServiceRequest; each array
                // has one entry, in parameter order.
                var arguments = new object[] {  cancelServiceRequest };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response.CancelResponse>>)requestBuilder.BuildRestResultFuncForMethod("CancelCustomerRequest", new Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.RoadsideAssistance.NsdCancelServiceRequest) })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIStoreApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IStoreApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Kept for the object's lifetime and used by every method to obtain request delegates.
            /// It is readonly, so it cannot be replaced after construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public SyleVelLorsaRioSharedClientCoreApiContractsIStoreApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Both dependencies are stored as given, with no null checks.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationsResponse>> GetStoresAsync()
            {
                // The public GetStoresAsync is reached only through the class type. Calls made
                // through IStoreApi go to the explicit implementation below, which builds the same
                // request.
                var arguments = new object[] {  };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetStoresAsync", new Type[] {  })(Client, arguments));
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoResponse>> GetStoreInfoAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoRequest request)
            {
                // One argument, typed GetLocationInfoRequest. Keep this pair of arrays in step
                // with the explicit version below if the signature changes.
                var arguments = new object[] { request };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetStoreInfoAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoRequest) })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IStoreApi.GetStoresAsync(){
                // Interface calls land here; the name string and the empty type list match the
                // parameterless GetStoresAsync on IStoreApi.
                var arguments = new object[] {  };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetStoresAsync", new Type[] {  })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IStoreApi.GetStoreInfoAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoRequest request){
                // Builds the same request as the public GetStoreInfoAsync above, so both paths
                // reach the same endpoint.
                var arguments = new object[] {  request };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetStoreInfoAsync", new Type[] {  typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator.GetLocationInfoRequest) })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIValidationApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IValidationApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Same role as in the store class: a readonly builder shared by all four methods.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public SyleVelLorsaRioSharedClientCoreApiContractsIValidationApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored without null checks, as in the store class.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Validation.DriverLicenseValidationResponse>> ValidateDriverLicenseAsync(global::SyleVel.LorsaRio.ExternalServices.Validations.DriverLicenseRequest request)
            {
                // Public twin of the explicit implementation below; calls made through
                // IValidationApi never reach it.
                var arguments = new object[] { request };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Validation.DriverLicenseValidationResponse>>)requestBuilder.BuildRestResultFuncForMethod("ValidateDriverLicenseAsync", new Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.Validations.DriverLicenseRequest) })(Client, arguments));
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.Validations.ZipCodeResponse>> ValidateZipCodeAsync(string zipCode)
            {
                // Example: ValidateZipCodeAsync with a zip string gives arguments [zipCode] and
                // types [string]. The builder finds ValidateZipCodeAsync(string) and returns a
                // delegate whose task yields ApiResponse<ZipCodeResponse>.
                var arguments = new object[] { zipCode };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.Validations.ZipCodeResponse>>)requestBuilder.BuildRestResultFuncForMethod("ValidateZipCodeAsync", new Type[] { typeof(string) })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Validation.DriverLicenseValidationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IValidationApi.ValidateDriverLicenseAsync(global::SyleVel.LorsaRio.ExternalServices.Validations.DriverLicenseRequest request){
                // Dispatch through IValidationApi lands here, and the request it builds matches
                // the public method above.
                var arguments = new object[] {  request };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Validation.DriverLicenseValidationResponse>>)requestBuilder.BuildRestResultFuncForMethod("ValidateDriverLicenseAsync", new Type[] {  typeof(global::SyleVel.LorsaRio.ExternalServices.Validations.DriverLicenseRequest) })(Client, arguments));
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.Validations.ZipCodeResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IValidationApi.ValidateZipCodeAsync(string zipCode){
                // The last member: any new IValidationApi method needs its own name string and
                // type list in this same form, in both the public and the explicit version.
                var arguments = new object[] {  zipCode };
                return ((Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.Validations.ZipCodeResponse>>)requestBuilder.BuildRestResultFuncForMethod("ValidateZipCodeAsync", new Type[] {  typeof(string) })(Client, arguments));
            }
        }
    }
}

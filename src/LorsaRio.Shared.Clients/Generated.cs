/*
 * Implements the lookup, master data, notifications, paperless and payment HTTP contracts as Refit
 * client classes, each turning an interface call into an HTTP request. Every method takes the same
 * path: it puts its parameters into an object array in declaration order, asks the IRequestBuilder
 * for a delegate chosen by method name and parameter types, and calls that delegate with the
 * class's HttpClient and the array. The delegate builds and sends the request and reads the reply,
 * returning a task typed as object that is cast back to the contract's return type. Each class
 * keeps only the client and builder it was given and reads both on every call. Many operations
 * appear twice with identical bodies, once public and once as an explicit interface
 * implementation, and the two must be kept in step.
 */
using global::System.Net.Http;
using global::Refit;

namespace Refit.Implementation {
    internal static partial class Generated {
        private partial class SyleVelLorsaRioSharedClientCoreApiContractsILookupApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.ILookupApi {
            /// <summary>
            /// Callable only through an ILookupApi reference, since this is an explicit
            /// implementation. The name string and type array must match the interface member
            /// exactly; renaming the member or changing its parameter type in one place alone still
            /// compiles, and the mismatch appears only when the builder fails to find the method at
            /// call time.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.ILookupApi.GetCommonOptionsAsyncTest(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest request) {
                // The array order must follow the parameter order of the interface member, because
                // the delegate binds each argument by position to that parameter's attributes.
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCommonOptionsAsyncTest", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest) });
                // The delegate returns object; the cast succeeds only because the builder creates
                // a task of the interface's declared return type, so a return type changed here
                // but not on the interface throws InvalidCastException at this line.
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// The single-element type array, typeof(string), lets the builder tell this member
            /// apart from any other LienholderLookup overload. A null search still goes into the
            /// array as a null element, and how it then appears in the request is left to the
            /// builder.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.LienholderLookupResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.ILookupApi.LienholderLookup(string search) {
                var arguments = new object[] { search };
                var func = requestBuilder.BuildRestResultFuncForMethod("LienholderLookup", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.LienholderLookupResponse>>)func(Client, arguments);
            }
        }

        /// <summary>
        /// These attributes keep the class out of coverage reports, make the debugger step over its
        /// code and hide it from editor completion lists.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class SyleVelLorsaRioSharedClientCoreApiContractsIMasterDataManagementAPI : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IMasterDataManagementAPI {
            /// <summary>
            /// Supplies the delegates for every method of this class; each call asks it again by
            /// name and parameter types rather than caching the result here.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Handed to every request delegate, so its base address, default headers and handlers
            /// apply to all calls of this contract. The class only stores it and never disposes it,
            /// leaving its lifetime to whoever created it.
            /// </summary>
            public HttpClient Client { get; }

            /// <summary>
            /// Both values are stored without null checks, so a null client or builder shows up
            /// only as an exception on the first API call, not here.
            /// </summary>
            public SyleVelLorsaRioSharedClientCoreApiContractsIMasterDataManagementAPI(HttpClient client, IRequestBuilder requestBuilder) {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Same body as the explicit implementation below. Calls made through
            /// IMasterDataManagementAPI go to the explicit one, so this public version is reached
            /// only through the concrete type, which is private; a change to one body must be
            /// copied to the other.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyResponse>> GetPersonKeyAsync(global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonKeyAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Example trace: a PersonKeyRequest becomes arguments = [request], the builder is
            /// asked for "GetPersonKeyAsync" with [typeof(PersonKeyRequest)], and the task
            /// completes with an ApiResponse. Because the result is wrapped in ApiResponse, Refit
            /// reports a non-success status through that wrapper instead of throwing it.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IMasterDataManagementAPI.GetPersonKeyAsync(global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonKeyAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.ExternalServices.MasterDataManagement.PersonKeyResponse>>)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class SyleVelLorsaRioSharedClientCoreApiContractsINotificationsApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.INotificationsApi {
            /// <summary>
            /// Same role as in the other contract classes: it maps each method name and
            /// parameter-type list of INotificationsApi to a delegate that performs the request.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Every notification request goes through this client; it is never swapped after
            /// construction, so all calls share its configuration.
            /// </summary>
            public HttpClient Client { get; }

            /// <summary>
            /// Assigns the two dependencies and does nothing else; no request is made until a
            /// method is called.
            /// </summary>
            public SyleVelLorsaRioSharedClientCoreApiContractsINotificationsApi(HttpClient client, IRequestBuilder requestBuilder) {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Reached only through the concrete type; interface callers land on the explicit
            /// version below. The int policyId is boxed into the object array, and the types listed
            /// must stay in the same order as the arguments, e.g. (1234, "a", "b") gives arguments
            /// [1234, "a", "b"] and types [int, string, string].
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Notifications.NotificationsResponse>> GetNotificationsAsync(int policyId, string popPage, string policyNumber) {
                var arguments = new object[] { policyId, popPage, policyNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNotificationsAsync", new global::System.Type[] { typeof(int), typeof(string), typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Notifications.NotificationsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Both trailing parameters are strings, so swapping popPage and policyNumber at a call
            /// site compiles without complaint; the builder binds them by position, and each value
            /// goes wherever the interface says that position goes.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Notifications.NotificationsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.INotificationsApi.GetNotificationsAsync(int policyId, string popPage, string policyNumber) {
                var arguments = new object[] { policyId, popPage, policyNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNotificationsAsync", new global::System.Type[] { typeof(int), typeof(string), typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Notifications.NotificationsResponse>>)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class SyleVelLorsaRioSharedClientCoreApiContractsIPaperlessApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaperlessApi {
            /// <summary>
            /// Holds the delegate source for the three paperless operations; all six methods below
            /// read it.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            public HttpClient Client { get; }

            /// <summary>
            /// Keeps the given client and builder; nothing is validated or prepared in advance.
            /// </summary>
            public SyleVelLorsaRioSharedClientCoreApiContractsIPaperlessApi(HttpClient client, IRequestBuilder requestBuilder) {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Public twin of the explicit ConfirmAsync below, with an identical body. Interface
            /// calls use the explicit one, so edits must go into both.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessResponse>> ConfirmAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ConfirmAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Takes the same request type as EnrollILifeAsync; only the name string handed to the
            /// builder decides which interface member, and therefore which request description, is
            /// used.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>> EnrollAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("EnrollAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Differs from EnrollAsync only in the name "EnrollILifeAsync". A copy-paste slip in
            /// that string would silently send an EnrollILife call through the EnrollAsync
            /// description, since both share the parameter type array.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>> EnrollILifeAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("EnrollILifeAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit implementation used by every IPaymentApi-independent caller holding an
            /// IPaperlessApi reference; the single request object is the only argument passed to
            /// the delegate.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaperlessApi.ConfirmAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ConfirmAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.ConfirmGoPaperlessResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of the public EnrollAsync; keeping the name string here equal
            /// to the interface member name is what makes the builder lookup succeed.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaperlessApi.EnrollAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("EnrollAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of the public EnrollILifeAsync; the shared request type means
            /// the name string here is the only thing that separates it from the enroll call above.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaperlessApi.EnrollILifeAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("EnrollILifeAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Paperless.EnrollGoPaperlessResponse>>)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class SyleVelLorsaRioSharedClientCoreApiContractsIPaymentApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi {
            /// <summary>
            /// Feeds every payment operation below; each method asks it for a delegate by its own
            /// name and parameter types.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// All payment calls, including card and e-check submissions, go through this one
            /// client and its configured handlers.
            /// </summary>
            public HttpClient Client { get; }

            /// <summary>
            /// Stores the dependencies only; a null value here fails later, on the first payment
            /// call.
            /// </summary>
            public SyleVelLorsaRioSharedClientCoreApiContractsIPaymentApi(HttpClient client, IRequestBuilder requestBuilder) {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The policy number is the only argument. The public body matches the explicit
            /// GetPaymentHistoryAsync further down, which is what interface callers actually run.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.PaymentDetailsResponse>> GetPaymentHistoryAsync(string policyNumber) {
                var arguments = new object[] { policyNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentHistoryAsync", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.PaymentDetailsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Same single-string pattern as GetPaymentHistoryAsync; the two differ only in the
            /// name given to the builder and the response type in the cast.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.LoadSavedPaymentsInfoResponse>> GetSavedPaymentMethodsAsync(string policyNumber) {
                var arguments = new object[] { policyNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSavedPaymentMethodsAsync", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.LoadSavedPaymentsInfoResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// The request type is named CanelCreditCardPaymentInfoRequest and must be written that
            /// way in the type array, because the builder matches the interface parameter type
            /// exactly.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>> DeleteSavedCreditCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CanelCreditCardPaymentInfoRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSavedCreditCardAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CanelCreditCardPaymentInfoRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// E-check counterpart of DeleteSavedCreditCardAsync, returning the same
            /// CancelPaymentsResponse. The two are told apart only by name and request type.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>> DeleteSavedECheckAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelECheckPaymentInfoRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSavedECheckAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelECheckPaymentInfoRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// One of several operations returning ApplyPaymentResponse; since they share the
            /// result type, a wrong name string would still cast correctly here and only misroute
            /// the request.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> ApplyCreditCardPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Same response type as ApplyCreditCardPaymentAsync but a separate request type,
            /// ApplyCreditCardSavePaymentRequest, which must match the interface parameter for the
            /// lookup to succeed.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> ApplyCreditCardPaymentAndSaveMethodAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardPaymentAndSaveMethodAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Takes ApplyReinstatementCreditCardPaymentRequest; otherwise identical in shape to
            /// the other card payment calls.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> ApplyCreditCardReinstatementPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementCreditCardPaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardReinstatementPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementCreditCardPaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// E-check payment call; follows the same one-argument pattern and returns
            /// ApplyPaymentResponse like the card variants.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> ApplyECheckPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyECheckPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Uses ApplyECheckSavePaymentRequest; the name and type pair must both match the
            /// interface member, as in every method here.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> ApplyECheckPaymentAndSaveMethodAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyECheckPaymentAndSaveMethodAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Reinstatement variant for e-checks; shares its response type with the other five
            /// apply-payment calls above.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> ApplyECheckReinstatementPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementECheckPaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyECheckReinstatementPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementECheckPaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Returns AutoPayResponse from the Payments.Response namespace and takes a request
            /// from Payments.Request, unlike the payment calls above, whose types sit directly
            /// under Payments.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>> UpdateAutoPayAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.EnrollOrChangeAutoPayRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateAutoPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.EnrollOrChangeAutoPayRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Shares AutoPayResponse with UpdateAutoPayAsync; only the name string and
            /// RemoveAutoPayRequest type differ.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>> RemoveAutoPayAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.RemoveAutoPayRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("RemoveAutoPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.RemoveAutoPayRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Takes AutoPayScheduledInfoRequest and returns AutoPayScheduledInfoResponse,
            /// following the same array, delegate and cast steps as the rest.
            /// </summary>
            public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayScheduledInfoResponse>> GetPaymentScheduleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.AutoPayScheduledInfoRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentScheduleAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.AutoPayScheduledInfoRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayScheduledInfoResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Unlike the other methods, this returns a plain Task&lt;string&gt; rather than an
            /// ApiResponse. With that return type Refit reads the reply body as a string and raises
            /// ApiException on a non-success status instead of wrapping it, so callers must catch
            /// rather than inspect a status.
            /// </summary>
            public global::System.Threading.Tasks.Task<string> LookupBankNameAsync(string routingNumber) {
                var arguments = new object[] { routingNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("LookupBankNameAsync", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit implementation run by IPaymentApi callers; its body must stay the same as
            /// the public GetPaymentHistoryAsync above.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.PaymentDetailsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.GetPaymentHistoryAsync(string policyNumber) {
                var arguments = new object[] { policyNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentHistoryAsync", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.PaymentDetailsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of GetSavedPaymentMethodsAsync; the policy number is passed
            /// through unchanged as the sole argument.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.LoadSavedPaymentsInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.GetSavedPaymentMethodsAsync(string policyNumber) {
                var arguments = new object[] { policyNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSavedPaymentMethodsAsync", new global::System.Type[] { typeof(string) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.LoadSavedPaymentsInfoResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of DeleteSavedCreditCardAsync, using the same
            /// CanelCreditCardPaymentInfoRequest type in its type array.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.DeleteSavedCreditCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CanelCreditCardPaymentInfoRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSavedCreditCardAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CanelCreditCardPaymentInfoRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of DeleteSavedECheckAsync; both delete calls resolve to
            /// CancelPaymentsResponse through the cast.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.DeleteSavedECheckAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelECheckPaymentInfoRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSavedECheckAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelECheckPaymentInfoRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.CancelPaymentsResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of ApplyCreditCardPaymentAsync; interface callers run this
            /// body, not the public one.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.ApplyCreditCardPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit counterpart of ApplyCreditCardPaymentAndSaveMethodAsync; the request is
            /// passed as the single argument and the result is cast to ApplyPaymentResponse.
            /// </summary>
            global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.ApplyCreditCardPaymentAndSaveMethodAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest request) {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardPaymentAndSaveMethodAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest) });
                return (global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)func(Client, arguments);
            }
        }
    }
}

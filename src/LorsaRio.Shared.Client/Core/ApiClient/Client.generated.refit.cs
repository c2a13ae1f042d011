/*
 * Turns calls on the payment and policy API contracts into HTTP requests through Refit's request
 * builder. Each method puts its parameters into an object array in declaration order. It then asks
 * requestBuilder for the request delegate that matches its method name and parameter types,
 * invokes that delegate with the shared HttpClient and the arguments, and casts the untyped result
 * back to the declared task type. Every method in a class reuses the same Client and
 * requestBuilder, so all its requests share that client's configuration. In the policy class, ten
 * members appear twice: once as public methods and once as explicit IPolicyApi implementations
 * that send the same request.
 */
namespace Refit.Implementation {
static partial class Generated {
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIPaymentApi: global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi {
        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.ApplyCreditCardReinstatementPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementCreditCardPaymentRequest request){
            // The builder maps array slots to parameters by position, so the order of values here
            // must line up with the Type array passed on the next line.
            var arguments = new object[] { request };
            // The method name and the Type array together identify which interface method's
            // attributes describe the HTTP request. A rename or parameter change in IPaymentApi
            // must be mirrored in both, or the lookup no longer matches. The delegate returns
            // object, so the cast to the exact declared task type is what restores typing for the
            // caller.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardReinstatementPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementCreditCardPaymentRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.ApplyECheckPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest request){
            // Same shape as the reinstatement card call. Only the request type differs, and that
            // type, not the parameter name, is what the Type array uses to pick the method.
            var arguments = new object[] { request };
            // The result is an ApiResponse wrapper rather than a bare ApplyPaymentResponse, so
            // callers read the status code and content from it instead of getting only the
            // deserialized body.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)requestBuilder.BuildRestResultFuncForMethod("ApplyECheckPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.ApplyECheckPaymentAndSaveMethodAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest request){
            // The request object is passed as is. Any serialization into the request body happens
            // inside the builder's delegate, not in this method.
            var arguments = new object[] { request };
            // Four payment methods here return ApplyPaymentResponse, so the method name string
            // together with the request type is what keeps them apart when the builder resolves
            // the call.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)requestBuilder.BuildRestResultFuncForMethod("ApplyECheckPaymentAndSaveMethodAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.ApplyECheckReinstatementPaymentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementECheckPaymentRequest request){
            // The reinstatement e-check request is the only argument. Its runtime value is passed
            // as object, while the Type array below records its declared type.
            var arguments = new object[] { request };
            // The cast target repeats the declared return type exactly, because the delegate's
            // result is untyped and a mismatch would only show up as an InvalidCastException when
            // the method runs.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyPaymentResponse>>)requestBuilder.BuildRestResultFuncForMethod("ApplyECheckReinstatementPaymentAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyReinstatementECheckPaymentRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.UpdateAutoPayAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.EnrollOrChangeAutoPayRequest request){
            // The autopay calls return AutoPayResponse instead of ApplyPaymentResponse.
            // EnrollOrChangeAutoPayRequest is the only key besides the name that the Type array
            // offers for the lookup.
            var arguments = new object[] { request };
            // The delegate is invoked immediately, and the task it yields is returned without
            // awaiting. Any exception or cancellation therefore reaches the caller through that
            // task.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("UpdateAutoPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.EnrollOrChangeAutoPayRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.RemoveAutoPayAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.RemoveAutoPayRequest request){
            // Removal uses its own request type, RemoveAutoPayRequest, yet shares AutoPayResponse
            // with the update call above.
            var arguments = new object[] { request };
            // Because both autopay calls return the same wrapper type, only the name string and
            // the request type decide which interface method's request definition is used.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayResponse>>)requestBuilder.BuildRestResultFuncForMethod("RemoveAutoPayAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.RemoveAutoPayRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayScheduledInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.GetPaymentScheduleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.AutoPayScheduledInfoRequest request){
            // The schedule query takes a request object rather than loose parameters, so all its
            // inputs travel in one argument slot.
            var arguments = new object[] { request };
            // The AutoPayScheduledInfoResponse wrapper lets callers inspect the HTTP status before
            // touching the schedule content.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.AutoPayScheduledInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPaymentScheduleAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request.AutoPayScheduledInfoRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<string> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPaymentApi.LookupBankNameAsync(string routingNumber){
            // The routing number is the only argument. The interface's attributes, not this
            // method, decide whether it lands in the path, the query or the body.
            var arguments = new object[] { routingNumber };
            // Unlike the other calls in this class, the result is Task<string> with no ApiResponse
            // wrapper, so the caller receives the content alone and no status code.
            return ((global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("LookupBankNameAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }
    }
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIPolicyApi: global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi {
        /// <summary>
        /// The class is hidden from editor completion and excluded from coverage and debugger
        /// stepping by its attributes. requestBuilder is readonly and set only in the constructor,
        /// and every method of the class resolves its request through it.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Neither argument is checked here. A null requestBuilder would fail with a
        /// NullReferenceException only when the first method runs.
        /// </summary>
        public SyleVelLorsaRioSharedClientCoreApiContractsIPolicyApi(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <summary>
        /// Get-only and fixed at construction. Each call passes this same instance to the delegate,
        /// so its settings apply to all policy requests.
        /// </summary>
        public global::System.Net.Http.HttpClient Client { get; }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>> GetPolicyTermsAsync(string policyNumber){
            // The policy number is a string, so it goes into the array without boxing. The builder
            // receives it as object alongside typeof(string).
            var arguments = new object[] { policyNumber };
            // Returns the same LoadPolicyTermsResponse type as GetRenewalTermInfoAsync, so the
            // name string is what selects this request definition.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyTermsAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> GetPolicyDetailsAsync(int policyId){
            // The int policyId is boxed into the object array. The Type array keeps typeof(int) so
            // the lookup still sees the declared parameter type.
            var arguments = new object[] { policyId };
            // The name GetPolicyDetailsAsync is shared by two overloads. The single-entry Type
            // array of int is what selects this one.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyDetailsAsync", new global::System.Type[] { typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> GetPolicyDetailsAsync(string policyNumber, int policyTerm){
            // Example: GetPolicyDetailsAsync("P1", 3) yields arguments {"P1", 3} and types
            // {string, int}, which matches only the two-parameter overload. Reordering either
            // array breaks that match.
            var arguments = new object[] { policyNumber, policyTerm };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyDetailsAsync", new global::System.Type[] { typeof(string), typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<bool>> GetIsRenewalTermAvailableAsync(string policyNumber){
            // A single policy number is the only input. The answer comes back as a bool inside
            // ApiResponse, so a failed request can be told apart from a false result.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetIsRenewalTermAvailableAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>> GetRenewalTermInfoAsync(string policyNumber){
            // Same argument shape as GetPolicyTermsAsync. Only the name string routes it to the
            // renewal term request.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetRenewalTermInfoAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>> GetBillingDetailsAsync(int policyId, string product){
            // policyId is an int here, and product follows it. Both arrays keep that order: int
            // first, then string.
            var arguments = new object[] { policyId, product };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetBillingDetailsAsync", new global::System.Type[] { typeof(int), typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>> GetAdditionalBillingDetailsAsync(string policyId, string product, string policyNumber, string policyStatus){
            // Here policyId is a string, unlike in GetBillingDetailsAsync. All four parameters are
            // strings, so the compiler cannot catch two of them swapped at a call site, and the
            // Type array would still match.
            var arguments = new object[] { policyId, product, policyNumber, policyStatus };
            // Four typeof(string) entries must match the interface signature exactly. Adding or
            // removing a parameter means changing the arguments array, this Type array and the
            // interface together.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetAdditionalBillingDetailsAsync", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement.GetReinstatementDetailsResponse>> GetReinstatementDetailsAsync(string policyNumber){
            // The policy number alone drives the reinstatement lookup.
            var arguments = new object[] { policyNumber };
            // The response type comes from the Reinstatement model namespace, not Policy, but the
            // call is resolved the same way.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement.GetReinstatementDetailsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetReinstatementDetailsAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<bool>> GetIsSelfPropelledVehiclePolicy(int endorsementNumber, int policyId){
            // endorsementNumber comes first and policyId second. Both are int, so swapped values
            // at a call site would compile and be sent in the wrong roles.
            var arguments = new object[] { endorsementNumber, policyId };
            // The name string carries no Async suffix and must stay identical to the interface
            // member for the lookup to succeed.
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetIsSelfPropelledVehiclePolicy", new global::System.Type[] { typeof(int), typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> GetShallowPolicyDetailsAsync(string policyNumber){
            // The policy number is the only argument, unlike the int-based GetPolicyDetailsAsync
            // overload.
            var arguments = new object[] { policyNumber };
            // Returns the same PolicyResponse type as GetPolicyDetailsAsync but resolves a
            // separate request definition through its own name.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetShallowPolicyDetailsAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailResponse>> UpdateEmailAddressAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailRequest request){
            // The email update request travels as a single object argument.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailResponse>>)requestBuilder.BuildRestResultFuncForMethod("UpdateEmailAddressAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>> UpdatePhoneNumbersAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest request){
            // The phone number update also sends one request object.
            var arguments = new object[] { request };
            // The response type is specific to phone updates and is distinct from the
            // LoadPhoneNumbersResponse that the read call below returns.
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>>)requestBuilder.BuildRestResultFuncForMethod("UpdatePhoneNumbersAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>> LoadPhoneNumbersAsync(int policyId){
            // The read side of phone numbers is keyed by an int policyId, which is boxed into the
            // array.
            var arguments = new object[] { policyId };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>>)requestBuilder.BuildRestResultFuncForMethod("LoadPhoneNumbersAsync", new global::System.Type[] { typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoResponse>> GetCompanyInformationAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoRequest request){
            // The company information lookup takes a request object rather than an id.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetCompanyInformationAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<bool>> HasAMEPolicyAsync(int policyId){
            // The int policyId is boxed. The bool result is wrapped in ApiResponse like the other
            // yes-or-no calls.
            var arguments = new object[] { policyId };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("HasAMEPolicyAsync", new global::System.Type[] { typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Coverages.GetAllCoveragesResponse>> GetAllActiveCoveragesAsync(int policyId){
            // Coverages are fetched by policyId, and the response type comes from the Coverages
            // model namespace.
            var arguments = new object[] { policyId };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Coverages.GetAllCoveragesResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetAllActiveCoveragesAsync", new global::System.Type[] { typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoResponse>> GetPLConfigInfoAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoRequest request){
            // The configuration request and response types both come from the PLConfigInfo
            // namespace.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPLConfigInfoAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response.RequoteURLResponse>> GetRequoteBridgeURL(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest request){
            // RequoteURLRequest is also the parameter type of IsRequoteEligible, so the name
            // string is what separates the two lookups.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response.RequoteURLResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetRequoteBridgeURL", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<bool>> IsRequoteEligible(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest request){
            // Shares RequoteURLRequest with GetRequoteBridgeURL but returns ApiResponse<bool>. The
            // same request object can be passed to both calls.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("IsRequoteEligible", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<bool>> SaveMarketingInfoDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.SaveMarketingInfoDataRequest request){
            // The marketing data save reports its outcome as a bool inside ApiResponse.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveMarketingInfoDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.SaveMarketingInfoDataRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<ApiResponse<bool>> HasPhysicalDamageRestrictionAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.HasPhysicalDamageRestrictionRequest request){
            // The request type lives in the Endorsements namespace, but the Type array must still
            // name it fully for the lookup.
            var arguments = new object[] { request };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("HasPhysicalDamageRestrictionAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.HasPhysicalDamageRestrictionRequest), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetPolicyTermsAsync(string policyNumber){
            // Explicit IPolicyApi implementation: calls made through an IPolicyApi reference run
            // this body instead of the public method above. Both build identical requests, so a
            // change to one must be copied to the other.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyTermsAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetPolicyDetailsAsync(int policyId){
            // Mirrors the public int overload, so an IPolicyApi caller gets the same request as a
            // caller holding the class directly.
            var arguments = new object[] { policyId };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyDetailsAsync", new global::System.Type[] { typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetPolicyDetailsAsync(string policyNumber, int policyTerm){
            // The two-parameter explicit overload keeps the same {string, int} order as its public
            // twin, so either path resolves the same definition.
            var arguments = new object[] { policyNumber, policyTerm };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyDetailsAsync", new global::System.Type[] { typeof(string), typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetIsRenewalTermAvailableAsync(string policyNumber){
            // Same request as the public GetIsRenewalTermAvailableAsync. Only the dispatch path
            // differs.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetIsRenewalTermAvailableAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetRenewalTermInfoAsync(string policyNumber){
            // The explicit renewal term call passes the policy number exactly as the public
            // version does.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPolicyTermsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetRenewalTermInfoAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetBillingDetailsAsync(int policyId, string product){
            // Keeps the int-then-string order of the public GetBillingDetailsAsync, so both arrays
            // match the interface signature.
            var arguments = new object[] { policyId, product };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetBillingDetailsAsync", new global::System.Type[] { typeof(int), typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetAdditionalBillingDetailsAsync(string policyId, string product, string policyNumber, string policyStatus){
            // The four string arguments stay in interface order. Edits here must match the public
            // version and the interface.
            var arguments = new object[] { policyId, product, policyNumber, policyStatus };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.BillingDetailsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetAdditionalBillingDetailsAsync", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement.GetReinstatementDetailsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetReinstatementDetailsAsync(string policyNumber){
            // The explicit reinstatement call is identical to its public counterpart.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement.GetReinstatementDetailsResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetReinstatementDetailsAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetIsSelfPropelledVehiclePolicy(int endorsementNumber, int policyId){
            // endorsementNumber still comes before policyId, matching the public method and the
            // interface.
            var arguments = new object[] { endorsementNumber, policyId };
            return ((global::System.Threading.Tasks.Task<ApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetIsSelfPropelledVehiclePolicy", new global::System.Type[] { typeof(int), typeof(int), })(Client, arguments));
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetShallowPolicyDetailsAsync(string policyNumber){
            // This is the last of the ten explicit implementations. Members after
            // HasPhysicalDamageRestrictionAsync are reached only through their public methods.
            var arguments = new object[] { policyNumber };
            return ((global::System.Threading.Tasks.Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetShallowPolicyDetailsAsync", new global::System.Type[] { typeof(string), })(Client, arguments));
        }
    }
}
}

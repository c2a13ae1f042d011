/*
 * Implements the quote API contract as an HTTP client by forwarding every interface call to
 * Refit's request builder. Each method packs its parameters into an object array and asks
 * requestBuilder for the delegate bound to the interface method with the same name and parameter
 * types. It casts that delegate to Func<HttpClient, object[], object> and invokes it with Client.
 * The result is cast to the method's exact Task type and returned without awaiting, so the HTTP
 * call, serialization and status handling all happen inside Refit. Methods whose result is wrapped
 * in ApiResponse report a failing status through that object, while methods returning a bare
 * QuoteResponse surface it as a faulted task when awaited.
 */
namespace Refit.Implementation
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static partial class Generated
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIQuoteApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi
        {
            /// <summary>
            /// Explicit interface implementation, so this method and every sibling below can be
            /// reached only through an IQuoteApi reference, never through the class type itself.
            /// The result is a list of strings inside ListResponse. Refit's ApiResponse wraps that
            /// again and carries the status code and any error instead of throwing for a
            /// non-success reply.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<string>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetCountyListAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                // The array position must match the interface parameter order, because Refit pairs
                // arguments[0] with the first declared parameter; here the only entry is the
                // QuoteContext.
                var arguments = new object[] { context };
                // BuildRestResultFuncForMethod resolves the interface method from the name string
                // plus the Type array, which together pick out the right overload. If the
                // interface member is renamed or its parameter type changes while this string and
                // array stay the same, the lookup fails at call time rather than at compile time.
                // The delegate is called with Client and the arguments, and its object result is
                // cast back to the declared Task type; a mismatch there throws
                // InvalidCastException. The trailing ! only silences the nullable warning.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<string>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCountyListAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Same request path as GetCountyListAsync, but ListResponse is closed over
            /// KeyValuePair&lt;string,string&gt;, and that exact generic type has to appear again
            /// in the cast on the return line.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<string,string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetStateList(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                // The cast target repeats the full nested generic type. If the interface's return
                // type is edited, this cast and the signature above must change together, or the
                // cast throws at runtime.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<string,string>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStateList", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Returns strings inside ListResponse like the county lookup; only the name handed to
            /// the request builder differs, which is why that string must stay equal to the
            /// interface member name.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<string>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetProhibitedRisksAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<string>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProhibitedRisksAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// The list elements are int, so each returned value must be a number that fits a
            /// 32-bit signed integer; a value above 2147483647 fails during deserialization inside
            /// the delegate, not in this method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetRequiredSignorsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                // Nothing here awaits the task. An exception thrown synchronously while building
                // the delegate, such as a failed method lookup, escapes from this call immediately
                // rather than through the returned task.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetRequiredSignorsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Shares the ListResponse&lt;int&gt; shape with GetRequiredSignorsAsync, so the two
            /// methods differ only in the name passed to the request builder.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetVehicleCategoryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetVehicleCategoryAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// ValueResponse&lt;bool&gt; carries a single value instead of a list. The boolean is
            /// only meaningful after the surrounding ApiResponse reports success, because a failed
            /// reply is reported through that wrapper, not through the flag.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.IsInstallmentAvailableAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("IsInstallmentAvailableAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Sends only the QuoteContext and gets back a ValueResponse&lt;bool&gt;, exactly like
            /// IsInstallmentAvailableAsync. The HTTP verb and route therefore come entirely from
            /// the interface attributes that Refit resolves by name.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SetPaymentMethodDefaultAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SetPaymentMethodDefaultAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Takes two parameters, so the Type array on the return line lists QuoteContext and
            /// then PageName in that order; another overload with the same name but different
            /// parameters would be told apart by this array.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.EvaluateBusinessRulesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, global::SyleVel.Standard.Models.Enums.PageName pageName)
            {
                // pageName is an enum value and is boxed when it is stored in the object array;
                // the boxed value is what Refit receives in the second position.
                var arguments = new object[] { context, pageName };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("EvaluateBusinessRulesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::SyleVel.Standard.Models.Enums.PageName)}))(Client, arguments)!;
            }

            /// <summary>
            /// Same two-parameter shape as EvaluateBusinessRulesAsync, but the payload type is
            /// QuoteRefer, so the cast target and the deserialized type change together.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRefer>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ExecuteApplicationRulesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, global::SyleVel.Standard.Models.Enums.PageName pageName)
            {
                var arguments = new object[] { context, pageName };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRefer>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ExecuteApplicationRulesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::SyleVel.Standard.Models.Enums.PageName)}))(Client, arguments)!;
            }

            /// <summary>
            /// This member has no Async suffix but still returns a Task; the name string passed to
            /// the builder must match the member name exactly, suffix or not.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.RemoveRulesBeforeBind(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveRulesBeforeBind", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// The value is a single string in ValueResponse. This method does not inspect it, so
            /// an empty or missing string in the reply reaches the caller unchanged.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetConsumerReportMessageAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetConsumerReportMessageAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Returns the boolean wrapped in ApiResponse, so awaiting it does not throw for an
            /// error status; the caller decides from the response whether the call succeeded.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.OrderCreditAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("OrderCreditAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Identical in shape to OrderCreditAsync. The two calls are independent here and
            /// nothing in this class orders them, so any required sequence is up to the caller.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.OrderCurrentCarrierAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("OrderCurrentCarrierAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Unlike the list lookups, this puts an IList&lt;string&gt; inside ValueResponse
            /// rather than using ListResponse, so callers read the whole list from the single
            /// value.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.IList<string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetAppliedDiscounts(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.IList<string>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAppliedDiscounts", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// The parameter is the closed generic QuoteRequest&lt;QuoteAdditionalData&gt;. The
            /// Type array must name this same closed type, because QuoteRequest over any other type
            /// argument is a different Type and would not match.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SetPriorPolicyInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.QuoteAdditionalData> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SetPriorPolicyInfo", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.QuoteAdditionalData>)}))(Client, arguments)!;
            }

            /// <summary>
            /// Uses the same KeyValuePair&lt;string,string&gt; list shape as GetStateList, under a
            /// different member name.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<string,string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetAdditionalInterestTypes(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
            {
                var arguments = new object[] { context };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<string,string>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAdditionalInterestTypes", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// The parameter is named request but its type is QuoteContext. Only the type enters
            /// the lookup array, so the name has no effect on resolution. The
            /// QuoteResponse&lt;QuoteLineOfBusiness&gt; result is still wrapped in ApiResponse.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteLineOfBusiness>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ValidateQuoteContextAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteLineOfBusiness>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ValidateQuoteContextAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext)}))(Client, arguments)!;
            }

            /// <summary>
            /// Returns Task&lt;QuoteResponse&lt;QuoteOrchestration&gt;&gt; with no ApiResponse
            /// wrapper, so Refit deserializes the body directly. A non-success status then surfaces
            /// as an ApiException when the task is awaited, instead of a response object the caller
            /// can inspect.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteOrchestration>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.OrchestrateAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteOrchestration> request)
            {
                // QuoteOrchestration is both the payload sent and the payload type of the result,
                // so the value going out and the value coming back share one shape.
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteOrchestration>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("OrchestrateAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteOrchestration>)}))(Client, arguments)!;
            }

            /// <summary>
            /// RemoveAdditionalInterest and SaveAdditionalInterest take the same
            /// QuoteRequest&lt;LienholderInfoDataRequest&gt; parameter. Their Type arrays are
            /// therefore equal, and only the name string keeps the two apart.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.RemoveAdditionalInterest(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LienholderInfoDataRequest> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveAdditionalInterest", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LienholderInfoDataRequest>)}))(Client, arguments)!;
            }

            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveAdditionalInterest(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LienholderInfoDataRequest> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveAdditionalInterest", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LienholderInfoDataRequest>)}))(Client, arguments)!;
            }

            /// <summary>
            /// Like OrchestrateAsync, the bare QuoteResponse&lt;QuoteDriver&gt; result means an
            /// error status throws on await instead of being returned.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SavePrimaryDriverAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SavePrimaryDriverAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>)}))(Client, arguments)!;
            }

            /// <summary>
            /// Same parameter and result types as SavePrimaryDriverAsync; the delegate chosen by
            /// the name string is the only thing that sends the two to different endpoints.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveDriverAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveDriverAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>)}))(Client, arguments)!;
            }

            /// <summary>
            /// Returns an unwrapped QuoteResponse&lt;QuoteVehicle&gt;, so a caller that must not
            /// let a failing status propagate has to catch the exception when awaiting.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteVehicle>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveVehicleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteVehicle> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteVehicle>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveVehicleAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteVehicle>)}))(Client, arguments)!;
            }

            /// <summary>
            /// Takes the same QuoteRequest&lt;QuoteVehicle&gt; as SaveVehicleAsync but yields
            /// QuoteResponse&lt;QuoteRefer&gt;. The request type alone does not fix the result
            /// type; the declared return type and the matching cast do.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRefer>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ValidateVehicleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteVehicle> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRefer>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ValidateVehicleAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteVehicle>)}))(Client, arguments)!;
            }

            /// <summary>
            /// The request payload is a Tuple of two lists, IList&lt;DefaultedProperty&gt; and
            /// IList&lt;string&gt;, and the result is another IList&lt;DefaultedProperty&gt; in
            /// ValueResponse. The Type array has to spell out the whole nested Tuple type, because
            /// the lookup needs the full closed generic parameter type.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.IList<global::SyleVel.Standard.Models.Api.ModelDefaults.DefaultedProperty>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.PopulateAndSetDefaultsUWQuestionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Tuple<global::System.Collections.Generic.IList<global::SyleVel.Standard.Models.Api.ModelDefaults.DefaultedProperty>, global::System.Collections.Generic.IList<string>>> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.IList<global::SyleVel.Standard.Models.Api.ModelDefaults.DefaultedProperty>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PopulateAndSetDefaultsUWQuestionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Tuple<global::System.Collections.Generic.IList<global::SyleVel.Standard.Models.Api.ModelDefaults.DefaultedProperty>, global::System.Collections.Generic.IList<string>>>)}))(Client, arguments)!;
            }

            /// <summary>
            /// pageName is a plain string here, unlike the PageName enum taken by
            /// EvaluateBusinessRulesAsync, so the Type array holds typeof(string) and an enum value
            /// cannot be passed to this signature. The result is an IList&lt;UWQuestionDisplay&gt;
            /// inside ValueResponse.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.IList<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting.UWQuestionDisplay>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.CreateUWDisplayAndApplyConairOverridesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, string pageName)
            {
                var arguments = new object[] { context, pageName };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.IList<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting.UWQuestionDisplay>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateUWDisplayAndApplyConairOverridesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(string)}))(Client, arguments)!;
            }

            /// <summary>
            /// Takes a concrete List&lt;UWQuestionDisplay&gt;, while
            /// CreateUWDisplayAndApplyConairOverridesAsync returns IList&lt;UWQuestionDisplay&gt;.
            /// A caller who feeds one into the other must supply a List, for example by copying the
            /// IList into a new List.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveUWQuestionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting.UWQuestionDisplay>> request, string pageName)
            {
                // The request goes first and the page name second, matching the Type array order
                // on the next line; swapping them would break Refit's positional pairing.
                var arguments = new object[] { request, pageName };
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveUWQuestionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting.UWQuestionDisplay>>), typeof(string)}))(Client, arguments)!;
            }

            /// <summary>
            /// Uses different payload types in and out, QuoteBillingDataRequest sent and
            /// QuoteBillingDataResponse returned, and the result is unwrapped, so a failing status
            /// throws on await.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.QuoteBillingDataResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetRateAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.QuoteBillingDataRequest> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.QuoteBillingDataResponse>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetRateAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.QuoteBillingDataRequest>)}))(Client, arguments)!;
            }

            /// <summary>
            /// Takes a ProcessBindRequest and returns a ProcessBindResponse inside a bare
            /// QuoteResponse. As with the other unwrapped methods, the caller gets only the
            /// deserialized body, with no status code or headers, since those are carried only by
            /// ApiResponse.
            /// </summary>
            global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.ProcessBindResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ProcessBindAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.ProcessBindRequest> request)
            {
                var arguments = new object[] { request };
                return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.ProcessBindResponse>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ProcessBindAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.ProcessBindRequest>)}))(Client, arguments)!;
            }
        }
    }
}

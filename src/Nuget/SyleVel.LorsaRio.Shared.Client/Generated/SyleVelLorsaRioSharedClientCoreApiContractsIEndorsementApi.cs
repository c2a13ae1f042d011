/*
 * Implements IEndorsementApi on top of Refit as a set of single-request calls. Every method
 * follows the same pattern: wrap the one request object in an object array, get the request
 * function from requestBuilder by method name and parameter type, run it with Client, and cast the
 * untyped result to the declared ApiResponse task without awaiting it. Each method here is an
 * explicit interface implementation, so these calls can be reached only through an IEndorsementApi
 * reference. No state passes between calls beyond Client and requestBuilder.
 */
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using System.Threading.Tasks;
    using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
    using Refit;
    using Newtonsoft.Json;
    
    internal static partial class Generated
    {
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIEndorsementApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi
        {
            /// <summary>
            /// Sends a RemoveVehicleBundleRequest and expects a RemoveVehicleBundleResponse. In
            /// this class each request type sits in the Request namespace and its result in the
            /// Response namespace, and every cast must match the pair the interface declares.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveVehicleBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.RemoveVehicleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveVehicleBundleRequest request)
            {
                var arguments = new object[] { request};
                // The lookup uses the literal method name. If an interface rename skips this
                // string, the call fails at run time, not at build time.
                var func = requestBuilder.BuildRestResultFuncForMethod("RemoveVehicleAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveVehicleBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveVehicleBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Even this read sends a full request object. Whether the object becomes a query
            /// string or a body depends on the verb attribute on IEndorsementApi, not on anything
            /// here.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementHistoryBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.GetEndorsementHistoryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.EndorsementHistoryBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetEndorsementHistoryAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.EndorsementHistoryBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementHistoryBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// The task is returned unawaited, so a Client timeout, a cancellation or a handler
            /// exception only shows up when the caller awaits the task.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.UnderwritingQuestionsBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.SyncUnderwritingQuestionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.UnderwritingQuestionsBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("SyncUnderwritingQuestionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.UnderwritingQuestionsBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.UnderwritingQuestionsBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Add, change and remove each have their own request and response types. The flow is
            /// the same, but each lookup's Type array names a different parameter type.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddAdditionalInterestBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.AddAdditionalInterestAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddAdditionalInterestBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("AddAdditionalInterestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddAdditionalInterestBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddAdditionalInterestBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// To copy one of these bodies into a new call, change three things together: the name
            /// string, the Type array and the cast. Leaving any one unchanged breaks the call when
            /// it runs.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ChangeAdditionalInterestBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.ChangeAdditionalInterestAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ChangeAdditionalInterestBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeAdditionalInterestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ChangeAdditionalInterestBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ChangeAdditionalInterestBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Follows the same pattern with its own RemoveAdditionalInterestBundleRequest and
            /// RemoveAdditionalInterestBundleResponse types.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveAdditionalInterestBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.RemoveAdditionalInterestAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveAdditionalInterestBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("RemoveAdditionalInterestAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveAdditionalInterestBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveAdditionalInterestBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// This member name has no Async suffix. The lookup string must match it exactly as
            /// ApplyCoverage, even though the request and response types use the plural
            /// ApplyCoverages prefix.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ApplyCoveragesBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.ApplyCoverage(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ApplyCoveragesBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCoverage", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ApplyCoveragesBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ApplyCoveragesBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// The one parameter is a PolicyRateChangeRequest, which goes into the argument array
            /// like the others. The result is a PolicyRateChangeResponse wrapped in ApiResponse.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.PolicyRateChangeResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.GetEndorsementRateChangeAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PolicyRateChangeRequest response)
            {
                var arguments = new object[] { response};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetEndorsementRateChangeAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PolicyRateChangeRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.PolicyRateChangeResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// The name has no Async suffix, but the method still returns a task. Callers must
            /// await it to read ValidateBundleResponse or the status code.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ValidateBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.Validate(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ValidateBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("Validate", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ValidateBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ValidateBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Takes a PreviewBundleRequest, but the declared result and the cast both use
            /// StartEndorsementBundleResponse, so the reply body is read into that type. If this
            /// cast and the interface's return type drift apart, the call throws
            /// InvalidCastException.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.PreviewBundle(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PreviewBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("PreviewBundle", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PreviewBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Sends a BillingSummaryBundleRequest and returns a BillingSummaryBundleResponse
            /// through the same lookup-and-cast steps.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.BillingSummaryBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.GetBillingSummaryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.BillingSummaryBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetBillingSummaryAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.BillingSummaryBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.BillingSummaryBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// An HTTP error status does not throw here. It shows on the returned ApiResponse, so
            /// callers should check IsSuccessStatusCode before they use Content.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.FinishEndorsementBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.FinishBundle(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.FinishEndorsementBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("FinishBundle", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.FinishEndorsementBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.FinishEndorsementBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// The four payment methods all return EndorsementPaymenConfirmationResponse, but their
            /// request types come from the Payments namespace. Each has its own name string, so
            /// they never collide in the lookup.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.ApplyCreditCardPayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardPayment", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Differs from ApplyCreditCardPayment only in its name and request type. Both strings
            /// must stay distinct and must match the interface, or the lookup fails.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.ApplyCreditCardSavePayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardSavePayment", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// The member is named ApplyCheckPayment, but its parameter type is
            /// ApplyECheckPaymentRequest. The name string follows the member and the Type array
            /// follows the parameter, so one cannot be derived from the other.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.ApplyCheckPayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCheckPayment", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Same as ApplyCheckPayment, but with the ApplyECheckSavePaymentRequest type and its
            /// own lookup name.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.ApplyCheckSavePayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("ApplyCheckSavePayment", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)func(Client, arguments);
                return reqTask;
            }
            
            /// <summary>
            /// Returns an AvailableCoveragesBundleResponse task, handed back unawaited like every
            /// other call here.
            /// </summary>
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AvailableCoveragesBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.GetAvailableCoverages(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AvailableCoveragesBundleRequest request)
            {
                var arguments = new object[] { request};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableCoverages", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AvailableCoveragesBundleRequest) });
                var reqTask = (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AvailableCoveragesBundleResponse>>)func(Client, arguments);
                return reqTask;
            }
        }
    }
}
#pragma warning restore

using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Refit.Implementation {
    internal static partial class Generated {
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIDocumentsApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IDocumentsApi
        {
            public Task<ApiResponse<string>> DownloadPolicyContractAsync(SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request, string libraryIndex)
            {
                var arguments = new object[] { request, libraryIndex };
                return (Task<ApiResponse<string>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadPolicyContractAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest), typeof(String) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IDocumentsApi.GetPolicySummaryDocumentsAsync(SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPolicySummaryDocumentsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicyRelatedInsertsDocsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IDocumentsApi.GetPolicyContractsAsync(SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicyRelatedInsertsDocsResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPolicyContractsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<string>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IDocumentsApi.DownloadPolicySummaryDocumentAsync(SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request, string libraryIndex)
            {
                var arguments = new object[] { request, libraryIndex };
                return (Task<ApiResponse<string>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadPolicySummaryDocumentAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest), typeof(String) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<string>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IDocumentsApi.DownloadPolicyContractAsync(SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request, string libraryIndex)
            {
                var arguments = new object[] { request, libraryIndex };
                return (Task<ApiResponse<string>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadPolicyContractAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest), typeof(String) } ))(Client, arguments);
            }
        }
    }
}
namespace Refit.Implementation {
	static partial class Generated
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIEndorsementApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            public SyleVelLorsaRioSharedClientCoreApiContractsIEndorsementApi(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ApiResponse<bool>> IsPolicyEligibleForEndorsementsAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (Task<ApiResponse<bool>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("IsPolicyEligibleForEndorsementsAsync", new Type[] { typeof(string) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>> CreateEndorsementAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.StartEndorsementBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateEndorsementAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.StartEndorsementBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddDriverBundleResponse>> AddDriverAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddDriverBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddDriverBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddDriverAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddDriverBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>> AddVehicleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddVehicleBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddVehicleAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddVehicleBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>> VehicleHistoryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.VehicleHistoryBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("VehicleHistoryAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.VehicleHistoryBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveDriverBundleResponse>> RemoveDriverAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveDriverBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveDriverBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveDriverAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveDriverBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveVehicleBundleResponse>> RemoveVehicleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveVehicleBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveVehicleBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveVehicleAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveVehicleBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementHistoryBundleResponse>> GetEndorsementHistoryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.EndorsementHistoryBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementHistoryBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetEndorsementHistoryAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.EndorsementHistoryBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.UnderwritingQuestionsBundleResponse>> SyncUnderwritingQuestionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.UnderwritingQuestionsBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.UnderwritingQuestionsBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SyncUnderwritingQuestionsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.UnderwritingQuestionsBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddAdditionalInterestBundleResponse>> AddAdditionalInterestAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddAdditionalInterestBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddAdditionalInterestBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddAdditionalInterestAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddAdditionalInterestBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ChangeAdditionalInterestBundleResponse>> ChangeAdditionalInterestAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ChangeAdditionalInterestBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ChangeAdditionalInterestBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ChangeAdditionalInterestAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ChangeAdditionalInterestBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveAdditionalInterestBundleResponse>> RemoveAdditionalInterestAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveAdditionalInterestBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveAdditionalInterestBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveAdditionalInterestAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveAdditionalInterestBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ApplyCoveragesBundleResponse>> ApplyCoverage(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ApplyCoveragesBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ApplyCoveragesBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ApplyCoverage", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ApplyCoveragesBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.PolicyRateChangeResponse>> GetEndorsementRateChangeAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PolicyRateChangeRequest response)
            {
                var arguments = new object[] { response };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.PolicyRateChangeResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetEndorsementRateChangeAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PolicyRateChangeRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ValidateBundleResponse>> Validate(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ValidateBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.ValidateBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Validate", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.ValidateBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>> PreviewBundle(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PreviewBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PreviewBundle", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.PreviewBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.BillingSummaryBundleResponse>> GetBillingSummaryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.BillingSummaryBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.BillingSummaryBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBillingSummaryAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.BillingSummaryBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.FinishEndorsementBundleResponse>> FinishBundle(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.FinishEndorsementBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.FinishEndorsementBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FinishBundle", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.FinishEndorsementBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> ApplyCreditCardPayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardPayment", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardPaymentRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> ApplyCreditCardSavePayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ApplyCreditCardSavePayment", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyCreditCardSavePaymentRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> ApplyCheckPayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ApplyCheckPayment", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckPaymentRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>> ApplyCheckSavePayment(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.EndorsementPaymenConfirmationResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ApplyCheckSavePayment", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.ApplyECheckSavePaymentRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AvailableCoveragesBundleResponse>> GetAvailableCoverages(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AvailableCoveragesBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AvailableCoveragesBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAvailableCoverages", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AvailableCoveragesBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.IsPolicyEligibleForEndorsementsAsync(string policyNumber)
            {
                var arguments = new object[] { policyNumber };
                return (Task<ApiResponse<bool>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("IsPolicyEligibleForEndorsementsAsync", new Type[] { typeof(string) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.CreateEndorsementAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.StartEndorsementBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.StartEndorsementBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateEndorsementAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.StartEndorsementBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddDriverBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.AddDriverAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddDriverBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddDriverBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddDriverAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddDriverBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.AddVehicleAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddVehicleBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AddVehicleAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.AddVehicleBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.VehicleHistoryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.VehicleHistoryBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.AddVehicleBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("VehicleHistoryAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.VehicleHistoryBundleRequest) } ))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveDriverBundleResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IEndorsementApi.RemoveDriverAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveDriverBundleRequest request)
            {
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response.RemoveDriverBundleResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveDriverAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.RemoveDriverBundleRequest) } ))(Client, arguments);
            }
        }
    }
}

using SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated;
using SyleVel.RefitClient.Identity.ClientCredentials;
using Refit;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;
using SyleVel.Standard.Models.Enums;
using SyleVel.Standard.Models.Api.ModelDefaults;
using System;
using System.Collections.Generic;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIQuoteApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi
        {
            

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<QuoteRefer?>>> ExecuteApplicationRulesAsync(QuoteContext context, PageName pageName)
            {
                var arguments = new object[] { context, pageName };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<QuoteRefer?>>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("ExecuteApplicationRulesAsync", new global::System.Type[] { typeof(QuoteContext), typeof(PageName) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> RemoveRulesBeforeBind(QuoteContext context)
            {
                var arguments = new object[] { context };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveRulesBeforeBind", new Type[] { typeof(QuoteContext) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<string>>> GetConsumerReportMessageAsync(QuoteContext context)
            {
                var arguments = new object[] { context };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<string>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetConsumerReportMessageAsync", new Type[] { typeof(QuoteContext) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> OrderCreditAsync(QuoteContext context)
            {
                var arguments = new object[] { context };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("OrderCreditAsync", new Type[] { typeof(QuoteContext)}))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> OrderCurrentCarrierAsync(QuoteContext context)
            {
                var arguments = new object[] { context };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("OrderCurrentCarrierAsync", new Type[] { typeof(QuoteContext) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<IList<string>>>> GetAppliedDiscounts(QuoteContext context)
            {
                var arguments = new object[] { context };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<IList<string>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAppliedDiscounts", new Type[] { typeof(QuoteContext) }))(Client,arguments)
                    ;
            }


            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> SetPriorPolicyInfo(QuoteRequest<QuoteAdditionalData> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SetPriorPolicyInfo", new global::System.Type[] { typeof(QuoteRequest<QuoteAdditionalData>)}))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ListResponse<KeyValuePair<string,string>>>> GetAdditionalInterestTypes(QuoteContext context)
            {
                var arguments = new object[] { context };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ListResponse<KeyValuePair<string,string>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAdditionalInterestTypes", new global::System.Type[] { typeof(QuoteContext) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<QuoteResponse<QuoteLineOfBusiness?>>> ValidateQuoteContextAsync(QuoteContext request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<QuoteResponse<QuoteLineOfBusiness?>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ValidateQuoteContextAsync", new global::System.Type[] { typeof(QuoteContext) }))(Client,arguments)
                    ;
            }
            
            public global::System.Threading.Tasks.Task<QuoteResponse<QuoteOrchestration?>> OrchestrateAsync(QuoteRequest<QuoteOrchestration> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<QuoteOrchestration?>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("OrchestrateAsync", new global::System.Type[] { typeof(QuoteRequest<QuoteOrchestration>) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> RemoveAdditionalInterest(QuoteRequest<LienholderInfoDataRequest> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RemoveAdditionalInterest", new global::System.Type[] { typeof(QuoteRequest<LienholderInfoDataRequest>) }))(Client,arguments)
                    ;
            }
            
            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> SaveAdditionalInterest(QuoteRequest<LienholderInfoDataRequest> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("SaveAdditionalInterest", new global::System.Type[] { typeof(QuoteRequest<LienholderInfoDataRequest>) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<QuoteResponse<QuoteDriver?>> SavePrimaryDriverAsync(QuoteRequest<QuoteDriver> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<QuoteDriver?>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SavePrimaryDriverAsync", new global::System.Type[] { typeof(QuoteRequest<QuoteDriver>) }))(Client,arguments)
                    ;
            }
            public global::System.Threading.Tasks.Task<QuoteResponse<QuoteDriver?>> SaveDriverAsync(QuoteRequest<QuoteDriver> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<QuoteDriver?>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveDriverAsync", new global::System.Type[] { typeof(QuoteRequest<QuoteDriver>) }))(Client,arguments)
                    ;
            }
            

            public global::System.Threading.Tasks.Task<QuoteResponse<QuoteVehicle?>> SaveVehicleAsync(QuoteRequest<QuoteVehicle> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<QuoteVehicle?>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("SaveVehicleAsync", new global::System.Type[] { typeof(QuoteRequest<QuoteVehicle>) }))(Client,arguments)
                    ;
            }
            
            public global::System.Threading.Tasks.Task<QuoteResponse<QuoteRefer?>> ValidateVehicleAsync(QuoteRequest<QuoteVehicle> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<QuoteRefer?>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("ValidateVehicleAsync", new global::System.Type[] { typeof(QuoteRequest<QuoteVehicle>) }))(Client,arguments)
                    ;
            }
            
            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<IList<DefaultedProperty>>>> PopulateAndSetDefaultsUWQuestionsAsync(QuoteRequest<Tuple<IList<DefaultedProperty>, IList<string>>> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<IList<DefaultedProperty>>>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("PopulateAndSetDefaultsUWQuestionsAsync", new global::System.Type[] { typeof(QuoteRequest<Tuple<IList<DefaultedProperty>, IList<string>>>) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<IList<UWQuestionDisplay>>>> CreateUWDisplayAndApplyConairOverridesAsync(QuoteContext context, string pageName)
            {
                var arguments = new object[] { context, pageName };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<IList<UWQuestionDisplay>>>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("CreateUWDisplayAndApplyConairOverridesAsync", new global::System.Type[] { typeof(QuoteContext), typeof(string) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> SaveUWQuestionsAsync(QuoteRequest<List<UWQuestionDisplay>> request, string pageName)
            {
                var arguments = new object[] { request, pageName };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("SaveUWQuestionsAsync", new global::System.Type[] { typeof(QuoteRequest<List<UWQuestionDisplay>>), typeof(string)  }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<QuoteResponse<QuoteBillingDataResponse?>> GetRateAsync(QuoteRequest<QuoteBillingDataRequest> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<QuoteBillingDataResponse?>>)((global::System.Func<global::System.Net.Http.HttpClient,object[],object>)requestBuilder.BuildRestResultFuncForMethod("GetRateAsync", new global::System.Type[] { typeof(QuoteRequest<QuoteBillingDataRequest>) }))(Client,arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<QuoteResponse<ProcessBindResponse?>> ProcessBindAsync(QuoteRequest<ProcessBindRequest> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<ProcessBindResponse?>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ProcessBindAsync", new global::System.Type[] { typeof(QuoteRequest<ProcessBindRequest>) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<QuoteResponse<GetAutoPayDraftResponse?>> GetDraftDatesAsync(QuoteContext context, int draftDay)
            {
                var arguments = new object[] { context, draftDay };
                return
                    (global::System.Threading.Tasks.Task<QuoteResponse<GetAutoPayDraftResponse?>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetDraftDatesAsync", new global::System.Type[] { typeof(QuoteContext), typeof(int) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<GetEsignatureURLWithStatusResponse?> GetEsigStatusNotificationWithUrlAsync(ProduceEsignatureUrlRequest request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<GetEsignatureURLWithStatusResponse?>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetEsigStatusNotificationWithUrlAsync", new global::System.Type[] { typeof(ProduceEsignatureUrlRequest) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ValueResponse<GetPaymentGatewayURLResponse?>> GetPaymentGatewayURL(GetPaymentGatewayURLRequest request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ValueResponse<GetPaymentGatewayURLResponse?>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPaymentGatewayURL", new global::System.Type[] { typeof(GetPaymentGatewayURLRequest) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<Dictionary<string, List<VehicleCoverageData>>>>> GetQuoteCoveragesAsync(QuoteRequest<IDictionary<string, CoverageDisplayCompositionData>> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<Dictionary<string, List<VehicleCoverageData>>>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetQuoteCoveragesAsync", new global::System.Type[] { typeof(QuoteRequest<IDictionary<string, CoverageDisplayCompositionData>>) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> SaveLiabilityCoveragesAsync(QuoteRequest<SaveCoveragesRequest> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveLiabilityCoveragesAsync", new global::System.Type[] { typeof(QuoteRequest<SaveCoveragesRequest>) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> SaveVehicleCoveragesAsync(QuoteRequest<List<SaveVehicleCoverageData>> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveVehicleCoveragesAsync", new global::System.Type[] { typeof(QuoteRequest<List<SaveVehicleCoverageData>>) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<GetValidCoverageLimitsResponse?>>> GetValidCoverageLimitsAsync(QuoteRequest<GetValidCoverageLimitsRequest> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<GetValidCoverageLimitsResponse?>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetValidCoverageLimitsAsync", new global::System.Type[] { typeof(QuoteRequest<GetValidCoverageLimitsRequest>) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> EvaluateCoverageRulesAsync(QuoteContext request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("EvaluateCoverageRulesAsync", new global::System.Type[] { typeof(QuoteContext) }))(Client, arguments)
                    ;
            }

            public global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>> SaveEnhancedFeaturesAndProducts(QuoteRequest<List<AdditionalCoverage>> request)
            {
                var arguments = new object[] { request };
                return
                    (global::System.Threading.Tasks.Task<ApiResponse<ValueResponse<bool>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveEnhancedFeaturesAndProducts", new global::System.Type[] { typeof(QuoteRequest<List<AdditionalCoverage>>) }))(Client, arguments)
                    ;
            }
        }
    }
}

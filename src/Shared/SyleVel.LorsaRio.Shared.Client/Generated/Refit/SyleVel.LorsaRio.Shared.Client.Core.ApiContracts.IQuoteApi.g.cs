namespace Refit.Implementation
{
    partial class Generated
    {
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Generated code.")]
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIQuoteApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi
    {
        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.GetAutoPayDraftResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetDraftDatesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, int draftDay)
        {
            var arguments = new object[] { context, draftDay };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetDraftDatesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(int) });
            return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate.GetAutoPayDraftResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetEsigStatusNotificationWithUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.ProduceEsignatureUrlRequest request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetEsigStatusNotificationWithUrlAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.ProduceEsignatureUrlRequest) });
            return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Esignature.GetEsignatureURLWithStatusResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.GetPaymentGatewayURLResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetPaymentGatewayURL(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.GetPaymentGatewayURLRequest request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentGatewayURL", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.GetPaymentGatewayURLRequest) });
            return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response.GetPaymentGatewayURLResponse>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.VehicleCoverageData>>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetQuoteCoveragesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.IDictionary<string, global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.CoverageDisplayCompositionData>> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetQuoteCoveragesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.IDictionary<string, global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.CoverageDisplayCompositionData>>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.VehicleCoverageData>>>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveLiabilityCoveragesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.SaveCoveragesRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SaveLiabilityCoveragesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.SaveCoveragesRequest>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveVehicleCoveragesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.SaveVehicleCoverageData>> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SaveVehicleCoveragesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.SaveVehicleCoverageData>>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.GetValidCoverageLimitsResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetValidCoverageLimitsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.GetValidCoverageLimitsRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetValidCoverageLimitsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.GetValidCoverageLimitsRequest>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.GetValidCoverageLimitsResponse>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.EvaluateCoverageRulesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("EvaluateCoverageRulesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveEnhancedFeaturesAndProducts(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.AdditionalCoverage>> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SaveEnhancedFeaturesAndProducts", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.AdditionalCoverage>>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.AdditionalCoverage>>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetEnhancedFeaturesAndProducts(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext quoteContext)
        {
            var arguments = new object[] { quoteContext };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetEnhancedFeaturesAndProducts", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.AdditionalCoverage>>>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ReleaseScheduledJobs(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext quoteContext)
        {
            var arguments = new object[] { quoteContext };
            var func = requestBuilder.BuildRestResultFuncForMethod("ReleaseScheduledJobs", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) });
            return (global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string[]>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ValidateLicenseAsync(string licenseState, string licenseNumber)
        {
            var arguments = new object[] { licenseState, licenseNumber };
            var func = requestBuilder.BuildRestResultFuncForMethod("ValidateLicenseAsync", new global::System.Type[] { typeof(string), typeof(string) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string[]>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveSnapshotAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.UISnapshotData> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SaveSnapshotAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.UISnapshotData>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveQuoteAdditionalInfoAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.SaveQuoteAdditionalInfoRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SaveQuoteAdditionalInfoAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.SaveQuoteAdditionalInfoRequest>) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>>)func(Client, arguments);
        }

        /// <inheritdoc />
        global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Tuple<bool, bool>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.IsFraudCheck(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, string ipAddress)
        {
            var arguments = new object[] { context, ipAddress };
            var func = requestBuilder.BuildRestResultFuncForMethod("IsFraudCheck", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(string) });
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Tuple<bool, bool>>>>)func(Client, arguments);
        }
    }
    }
}

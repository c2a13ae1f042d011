#nullable enable
#pragma warning disable

namespace Refit.Implementation
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Reflection;
    using global::System.Threading.Tasks;

    using global::Refit;

    /// <inheritdoc />
    internal static partial class Generated
    {
        /// <inheritdoc cref="global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi" />
        private partial class SyleVelLorsaRioSharedClientCoreApiContractsIQuoteApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi
        {
            /// <inheritdoc />
            public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Dictionary<string, List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.AdditionalCoverage>>>>> GetEnhancedFeaturesAndProducts(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext quoteContext)
            {
                var arguments = new object[] { quoteContext };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Dictionary<string, List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.AdditionalCoverage>>>>>) requestBuilder.BuildRestResultFuncForMethod("GetEnhancedFeaturesAndProducts", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> ReleaseScheduledJobs(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext quoteContext)
            {
                var arguments = new object[] { quoteContext };
                return (Task<global::Refit.IApiResponse>) requestBuilder.BuildRestResultFuncForMethod("ReleaseScheduledJobs", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string[]>>> ValidateLicenseAsync(string licenseState, string licenseNumber)
            {
                var arguments = new object[] { licenseState, licenseNumber };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string[]>>>) requestBuilder.BuildRestResultFuncForMethod("ValidateLicenseAsync", new global::System.Type[] { typeof(string), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            public Task<global::Refit.ApiResponse<bool>> SaveSnapshotAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.UISnapshotData> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("SaveSnapshotAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.UISnapshotData>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>> SaveQuoteAdditionalInfoAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.SaveQuoteAdditionalInfoRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>>) requestBuilder.BuildRestResultFuncForMethod("SaveQuoteAdditionalInfoAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.SaveQuoteAdditionalInfoRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Tuple<bool, bool>>>> IsFraudCheck(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, string ipAddress)
            {
                var arguments = new object[] { context, ipAddress };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Tuple<bool, bool>>>>) requestBuilder.BuildRestResultFuncForMethod("IsFraudCheck", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.PriorLiabilityLimits>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetPriorLiabilityLimits(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.PriorLiabilityLimits>>>) requestBuilder.BuildRestResultFuncForMethod("GetPriorLiabilityLimits", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Discount.MoneySaverOptionsApiResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetAvailableMoneySaversAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Discount.MoneySaverOptionsApiResponse>>>) requestBuilder.BuildRestResultFuncForMethod("GetAvailableMoneySaversAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteAvailableDiscount>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetAllAvailableDiscountsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteAvailableDiscount>>>>) requestBuilder.BuildRestResultFuncForMethod("GetAllAvailableDiscountsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetIsDiscountAvailableAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, string discountID)
            {
                var arguments = new object[] { request, discountID };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>) requestBuilder.BuildRestResultFuncForMethod("GetIsDiscountAvailableAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetChatAvailabilityAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetChatAvailabilityAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Partner.GetThemeApiResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetThemeAsync(string theme, string product, string state, string planCode)
            {
                var arguments = new object[] { theme, product, state, planCode };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Partner.GetThemeApiResponse>>>) requestBuilder.BuildRestResultFuncForMethod("GetThemeAsync", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetContactPhoneNumberAsync(string department, string planCode, string mediaCode, string theme)
            {
                var arguments = new object[] { department, planCode, mediaCode, theme };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetContactPhoneNumberAsync", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetFraudPhoneNumberAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, string department)
            {
                var arguments = new object[] { request, department };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetFraudPhoneNumberAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Dictionary<string, object>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetQuoteData(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<string[]> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Dictionary<string, object>>>>) requestBuilder.BuildRestResultFuncForMethod("GetQuoteData", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<string[]>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetLoadQuoteDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataResponse>>>) requestBuilder.BuildRestResultFuncForMethod("GetLoadQuoteDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.SaveQuoteMarketingInfoDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.QuoteMarketingDataPoints>> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>) requestBuilder.BuildRestResultFuncForMethod("SaveQuoteMarketingInfoDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.QuoteMarketingDataPoints>>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetGeneralAvailabilityOptionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.PageName pageName, global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.FieldName fieldName, global::SyleVel.LorsaRio.Models.Enums.HeaderMode headerMode)
            {
                var arguments = new object[] { request, pageName, fieldName, headerMode };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>>) requestBuilder.BuildRestResultFuncForMethod("GetGeneralAvailabilityOptionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.PageName), typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.FieldName), typeof(global::SyleVel.LorsaRio.Models.Enums.HeaderMode) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetPrimaryUseOptionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, string vehicleCategory)
            {
                var arguments = new object[] { request, vehicleCategory };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>>) requestBuilder.BuildRestResultFuncForMethod("GetPrimaryUseOptionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(string) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.DeleteDriver(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver> request, int driverId)
            {
                var arguments = new object[] { request, driverId };
                return (Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>>) requestBuilder.BuildRestResultFuncForMethod("DeleteDriver", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>), typeof(int) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetAnnualUsageAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>>) requestBuilder.BuildRestResultFuncForMethod("GetAnnualUsageAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Api.VehicleData.RVCombinedClassificationApiResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetRVTypesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Api.VehicleData.RVCombinedClassificationApiResponse>>>) requestBuilder.BuildRestResultFuncForMethod("GetRVTypesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetVehicleYearsAsync()
            {
                var arguments = new object[] {  };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>>) requestBuilder.BuildRestResultFuncForMethod("GetVehicleYearsAsync", new global::System.Type[] {  })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.MakeDisplayData>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetVehicleMakesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.MakeDisplayData>>>) requestBuilder.BuildRestResultFuncForMethod("GetVehicleMakesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetVehicleModelsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>>) requestBuilder.BuildRestResultFuncForMethod("GetVehicleModelsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetRVVehicleSlidesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<int>>>) requestBuilder.BuildRestResultFuncForMethod("GetRVVehicleSlidesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetVehicleBodyStylesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<KeyValuePair<string, string>>>>) requestBuilder.BuildRestResultFuncForMethod("GetVehicleBodyStylesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Container.VendorData.VehicleData.NadaData>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetNadaDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Container.VendorData.VehicleData.NadaData>>>) requestBuilder.BuildRestResultFuncForMethod("GetNadaDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Tuple<bool, global::SyleVel.Standard.Models.Common.Address>>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.ValidateAddressAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<Tuple<bool, global::SyleVel.Standard.Models.Common.Address>>>>) requestBuilder.BuildRestResultFuncForMethod("ValidateAddressAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) })(Client, arguments)!;
    }

            /// <inheritdoc />
            Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Container.Underwriting.ProofCodeToDo>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi.GetProofCodesAsync(int policyID)
            {
                var arguments = new object[] { policyID };
                return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Container.Underwriting.ProofCodeToDo>>>) requestBuilder.BuildRestResultFuncForMethod("GetProofCodesAsync", new global::System.Type[] { typeof(int) })(Client, arguments)!;
    }
}
    }
}
#pragma warning restore
#nullable restore

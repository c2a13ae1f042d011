/*
 * Implements the quote API contract as a thin Refit client that turns each method call into one
 * HTTP request. Each method packs its parameters into an object array in declaration order, asks
 * the shared request builder for the function bound to the contract method with that name and
 * parameter type list, and runs that function against the shared HttpClient. The verb, route,
 * query and body mapping come from the Refit attributes on the contract interface, so a route
 * change is made there rather than here. The constructor must supply both the HttpClient and the
 * request builder, and every method uses both for the instance's whole lifetime. Most methods
 * return ApiResponse wrappers so HTTP failures come back as data; DeleteDriver returns its payload
 * directly.
 */
namespace Refit.Implementation {
    internal static partial class Generated
    {
    /// <inheritdoc />
    private partial class SyleVelLorsaRioSharedClientCoreApiContractsIQuoteApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IQuoteApi
    {
        /// <inheritdoc />
        public global::System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Refit's builder for this contract, shared by every method below; given a method name and
        /// its parameter types it returns a function that builds the HttpRequestMessage, sends it
        /// through the client and deserializes the reply.
        /// </summary>
        readonly global::Refit.IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public SyleVelLorsaRioSharedClientCoreApiContractsIQuoteApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
        {
            // Both dependencies are stored exactly as given. The HttpClient's BaseAddress and
            // handler pipeline decide where and how every request from this instance is sent, so
            // callers configure them before constructing this client.
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <summary>
        /// Sends the quote context and returns the prior liability limits inside a ValueResponse,
        /// wrapped in ApiResponse so a non-success status is reported through the response object
        /// instead of thrown.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.PriorLiabilityLimits>>> GetPriorLiabilityLimits(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            // The values must stay in the same order as the Type array on the next line, because
            // Refit binds them to the contract's parameters by position; reordering one list
            // without the other sends each value to the wrong parameter.
            var arguments = new object[] { request };
            // The name together with the exact Type array identifies the contract method, which
            // keeps overloads apart; if either no longer matches the interface, Refit throws when
            // the call runs rather than when the project builds.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPriorLiabilityLimits", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            // The function returns object, so the cast has to name exactly the contract's return
            // type; any difference throws InvalidCastException at this line on every call.
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages.PriorLiabilityLimits>>>)func(Client, arguments);
        }

        /// <summary>
        /// Same single-context shape as the previous method, but the payload type comes from the
        /// Standard models namespace; the request builder handles types from either namespace the
        /// same way.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Discount.MoneySaverOptionsApiResponse>>> GetAvailableMoneySaversAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableMoneySaversAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Discount.MoneySaverOptionsApiResponse>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns a List of QuoteAvailableDiscount inside ValueResponse; the generic List type in
        /// the cast has to match the contract's return type exactly, because the cast checks the
        /// full constructed generic type and would fail for any other collection type.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteAvailableDiscount>>>> GetAllAvailableDiscountsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAllAvailableDiscountsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteAvailableDiscount>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Packs the context first and the discount ID second, matching the Type array. A null
        /// discountID still yields a two-element array with a null entry, and how Refit emits that
        /// null depends on the attribute on the contract parameter.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>> GetIsDiscountAvailableAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, global::System.String discountID)
        {
            var arguments = new object[] { request, discountID };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIsDiscountAvailableAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::System.String) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<bool>>>)func(Client, arguments);
        }

        /// <summary>
        /// Takes only the quote context and returns a plain string inside ValueResponse, so any
        /// structure in that string is left to the caller to interpret.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.String>>> GetChatAvailabilityAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetChatAvailabilityAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.String>>>)func(Client, arguments);
        }

        /// <summary>
        /// All four parameters are strings, so the Type array cannot catch a swapped pair: passing
        /// product and state in the wrong order still resolves the method and sends the product
        /// value where state belongs. Keep the array order in step with the signature.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Partner.GetThemeApiResponse>>> GetThemeAsync(global::System.String theme, global::System.String product, global::System.String state, global::System.String planCode)
        {
            // Order here is theme, product, state, planCode; the contract's attributes bind them
            // to the request in that same positional order.
            var arguments = new object[] { theme, product, state, planCode };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetThemeAsync", new global::System.Type[] { typeof(global::System.String), typeof(global::System.String), typeof(global::System.String), typeof(global::System.String) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Api.Partner.GetThemeApiResponse>>>)func(Client, arguments);
        }

        /// <summary>
        /// Also four strings, in a different order from GetThemeAsync (department, planCode,
        /// mediaCode, theme); callers moving between the two methods need to reorder their values,
        /// since nothing in the types will flag a mismatch.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.String>>> GetContactPhoneNumberAsync(global::System.String department, global::System.String planCode, global::System.String mediaCode, global::System.String theme)
        {
            var arguments = new object[] { department, planCode, mediaCode, theme };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetContactPhoneNumberAsync", new global::System.Type[] { typeof(global::System.String), typeof(global::System.String), typeof(global::System.String), typeof(global::System.String) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.String>>>)func(Client, arguments);
        }

        /// <summary>
        /// Context plus a department string; unlike GetContactPhoneNumberAsync this variant needs
        /// the quote context, so the two phone lookups cannot share a caller's argument list.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.String>>> GetFraudPhoneNumberAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, global::System.String department)
        {
            var arguments = new object[] { request, department };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetFraudPhoneNumberAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::System.String) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.String>>>)func(Client, arguments);
        }

        /// <summary>
        /// Sends a QuoteRequest whose payload is a string array and gets back a string-to-object
        /// dictionary; the runtime type of each value is whatever the client's configured
        /// serializer produces for object, so callers check types before casting.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object>>>> GetQuoteData(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.String[]> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetQuoteData", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.String[]>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object>>>>)func(Client, arguments);
        }


        /// <summary>
        /// Unlike its neighbours the payload is a QuoteResponse rather than a ValueResponse, still
        /// wrapped in ApiResponse, so callers unwrap the response through QuoteResponse's members
        /// instead of the ValueResponse pattern.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataResponse>>> GetLoadQuoteDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetLoadQuoteDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataRequest>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData.GetQuoteDataResponse>>>)func(Client, arguments);
        }
        /// <summary>
        /// Sends a QuoteRequest carrying a list of marketing data points and receives a Boolean
        /// inside ValueResponse; the HTTP outcome sits on the ApiResponse and the Boolean on the
        /// payload, so the two are checked separately.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Boolean>>> SaveQuoteMarketingInfoDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.QuoteMarketingDataPoints>> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("SaveQuoteMarketingInfoDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData.QuoteMarketingDataPoints>>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Boolean>>>)func(Client, arguments);
        }

        /// <summary>
        /// Four arguments, three of them enums that are boxed into the object array. The
        /// LookupService PageName here is a different type from the Standard PageName used by
        /// EvaluateBusinessRulesAsync, and the Type array keeps that distinction, so passing the
        /// other enum does not compile.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>> GetGeneralAvailabilityOptionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.PageName pageName, global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.FieldName fieldName, global::SyleVel.LorsaRio.Models.Enums.HeaderMode headerMode)
        {
            // Boxing keeps each enum's own type, so Refit still sees a PageName, FieldName and
            // HeaderMode rather than plain integers when it formats them for the request.
            var arguments = new object[] { request, pageName, fieldName, headerMode };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetGeneralAvailabilityOptionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.PageName), typeof(global::SyleVel.LorsaRio.Shared.Client.Features.Lookup.LookupService.FieldName), typeof(global::SyleVel.LorsaRio.Models.Enums.HeaderMode) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns key/value string pairs in a ListResponse; the vehicle category travels as a
        /// second string argument after the context, in the order given by the Type array.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>> GetPrimaryUseOptionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request, global::System.String vehicleCategory)
        {
            var arguments = new object[] { request, vehicleCategory };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPrimaryUseOptionsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::System.String) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>>)func(Client, arguments);
        }

        /// <summary>
        /// The only method whose task is not wrapped in ApiResponse. Refit therefore throws an
        /// ApiException when the reply is not a success status, so callers must catch it instead of
        /// inspecting a status property.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>> DeleteDriver(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver> request, global::System.Int32 driverId)
        {
            // driverId is an Int32 and is boxed into the array; the Type array names Int32, so an
            // int-typed value is expected in that slot and is formatted according to the
            // contract's attribute for that parameter.
            var arguments = new object[] { request, driverId };
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteDriver", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>), typeof(global::System.Int32) } );
            return (global::System.Threading.Tasks.Task<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteDriver>>)func(Client, arguments);
        }

        /// <summary>
        /// Same shape as the other lookup lists: context in, ListResponse of string key/value pairs
        /// out, with HTTP errors carried on the ApiResponse.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>> GetAnnualUsageAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAnnualUsageAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns a ListResponse of RVCombinedClassificationApiResponse items from the Standard
        /// models namespace, keyed only by the quote context.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Api.VehicleData.RVCombinedClassificationApiResponse>>> GetRVTypesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetRVTypesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Api.VehicleData.RVCombinedClassificationApiResponse>>>)func(Client, arguments);
        }

        /// <summary>
        /// The only parameterless method. It sends an empty argument array and an empty Type list,
        /// and that pair only resolves while the contract method stays parameterless; adding a
        /// parameter there needs both updated here.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>> GetVehicleYearsAsync()
        {
            var arguments = new object[] {  };
            // Array.Empty gives the builder a shared zero-length Type array, which matches a
            // contract method with no parameters just as a new empty array would.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicleYearsAsync", global::System.Array.Empty<global::System.Type>() );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>>)func(Client, arguments);
        }

        /// <summary>
        /// First of several methods that take QuoteRequest of GetVehicleDataRequest; they share
        /// that argument type and differ only in method name and result type, so the name string is
        /// the only thing selecting the endpoint.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.MakeDisplayData>>> GetVehicleMakesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicleMakesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.MakeDisplayData>>>)func(Client, arguments);
        }

        /// <summary>
        /// Same request type as GetVehicleMakesAsync but returns string key/value pairs, so model
        /// results come back as pairs rather than the MakeDisplayData objects the makes call
        /// returns.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>> GetVehicleModelsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicleModelsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns a ListResponse of Int32 values; the element type in the cast has to stay Int32
        /// to match the contract.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>> GetRVVehicleSlidesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetRVVehicleSlidesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>>)func(Client, arguments);
        }

        /// <summary>
        /// Body styles come back as string key/value pairs, sharing the request shape and result
        /// shape of GetVehicleModelsAsync; only the method name string tells them apart.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>> GetVehicleBodyStylesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicleBodyStylesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns a single NadaData object in ValueResponse rather than a list, using the same
        /// vehicle request as the neighbouring vehicle lookups.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Container.VendorData.VehicleData.NadaData>>> GetNadaDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest> request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetNadaDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRequest<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.GetVehicleDataRequest>) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.Standard.Models.Container.VendorData.VehicleData.NadaData>>>)func(Client, arguments);
        }

        /// <summary>
        /// The payload is a Tuple of Boolean and Address, read by callers through Item1 and Item2;
        /// the cast names the full Tuple type, so changing either element type on the contract
        /// requires the same change here.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Tuple<global::System.Boolean, global::SyleVel.Standard.Models.Common.Address>>>> ValidateAddressAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext request)
        {
            var arguments = new object[] { request };
            var func = requestBuilder.BuildRestResultFuncForMethod("ValidateAddressAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Tuple<global::System.Boolean, global::SyleVel.Standard.Models.Common.Address>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Takes a bare Int32 policyID instead of a quote context, boxed into the argument array;
        /// it is one of only two methods here that take no quote context or quote request, the
        /// other being GetVehicleYearsAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Container.Underwriting.ProofCodeToDo>>> GetProofCodesAsync(global::System.Int32 policyID)
        {
            var arguments = new object[] { policyID };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetProofCodesAsync", new global::System.Type[] { typeof(global::System.Int32) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::SyleVel.Standard.Models.Container.Underwriting.ProofCodeToDo>>>)func(Client, arguments);
        }

        /// <summary>
        /// From here on the context parameter is named context instead of request; the name does
        /// not affect the call, since Refit receives the value by position in the array.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.String>>> GetCountyListAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCountyListAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.String>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns states as string key/value pairs; like every other method here except
        /// DeleteDriver, failures arrive on the ApiResponse instead of being thrown.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>> GetStateList(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetStateList", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>>>>)func(Client, arguments);
        }

        /// <summary>
        /// Same shape as GetCountyListAsync: context in, ListResponse of strings out.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.String>>> GetProhibitedRisksAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetProhibitedRisksAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.String>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns a ListResponse of Int32 values for the given context; the array order has one
        /// element, so only the name string and cast differ from GetVehicleCategoryAsync below.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>> GetRequiredSignorsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetRequiredSignorsAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>>)func(Client, arguments);
        }

        /// <summary>
        /// Identical signature shape to GetRequiredSignorsAsync, context in and Int32 list out, so
        /// a wrong method name string here would still resolve and cast successfully but reach the
        /// other endpoint.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>> GetVehicleCategoryAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicleCategoryAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ListResponse<global::System.Int32>>>)func(Client, arguments);
        }

        /// <summary>
        /// Returns a Boolean in ValueResponse; whether that flag is true is read from the payload,
        /// apart from the HTTP status kept on the ApiResponse.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Boolean>>> IsInstallmentAvailableAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("IsInstallmentAvailableAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Boolean>>>)func(Client, arguments);
        }

        /// <summary>
        /// Sends only the context and gets back a Boolean in ValueResponse, with the same
        /// HTTP-status-versus-payload split as IsInstallmentAvailableAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Boolean>>> SetPaymentMethodDefaultAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context)
        {
            var arguments = new object[] { context };
            var func = requestBuilder.BuildRestResultFuncForMethod("SetPaymentMethodDefaultAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::System.Boolean>>>)func(Client, arguments);
        }

        /// <summary>
        /// Takes the context and the Standard models PageName enum, boxed in the array, and returns
        /// QuoteRulesResponse inside ValueResponse. This PageName is not the LookupService one, so
        /// the Type array entry must keep naming the Standard enum.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>> EvaluateBusinessRulesAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext context, global::SyleVel.Standard.Models.Enums.PageName pageName)
        {
            var arguments = new object[] { context, pageName };
            var func = requestBuilder.BuildRestResultFuncForMethod("EvaluateBusinessRulesAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteContext), typeof(global::SyleVel.Standard.Models.Enums.PageName) } );
            return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Shared.Client.Core.Models.ValueResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Quote.QuoteRulesResponse>>>)func(Client, arguments);
        }
    }
    }
}

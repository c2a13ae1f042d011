/*
 * Wraps two client API contracts, a lookup API and a quote API, behind one service that turns each
 * remote call into a ValueResponse or ListResponse for the caller. Every lookup method follows the
 * same path. It runs the API call through the shared call wrapper and asks the base class whether
 * the wrapped response is valid. When it is not, it returns the base class's generic failure
 * response; otherwise it hands back the content. Lookup API methods build a
 * CommonLookupInfoRequest with an option flag and typed parameters, then repackage the raw lookup
 * response, while quote API methods mostly return the content unchanged. The class itself holds
 * only the three injected dependencies, so its methods need no particular call order.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.Standard.Models.Api.Discount;
using SyleVel.Standard.Models.Api.ModelDefaults;
using SyleVel.Standard.Models.Api.Partner;
using SyleVel.Standard.Models.Api.VehicleData;
using SyleVel.Standard.Models.Common;
using SyleVel.Standard.Models.Container.Underwriting;
using SyleVel.Standard.Models.Container.VendorData.VehicleData;

namespace SyleVel.LorsaRio.Shared.Client.Features.Lookup
{
    /// <summary>
    /// Inherits IsValidResponse and GenericFailureResponse from BaseService; every method uses them
    /// to choose between its failure result and the API content.
    /// </summary>
    public class LookupService : BaseService, ILookupService
    {
        /// <summary>
        /// Runs every outgoing API call; each method hands it a delegate and reads Content from
        /// what ExAsync returns.
        /// </summary>
        protected readonly IApiCallWrapper _wrap;
        /// <summary>
        /// Source for the CommonLookupInfoRequest-based lookups (common options, VIN, the vehicle
        /// makes, models and styles cascade, coverage lookups) and for lienholder search.
        /// </summary>
        protected readonly ILookupApi _lookupApi;
        /// <summary>
        /// Source for the quote-context lookups, whose response types this service mostly passes
        /// through unchanged.
        /// </summary>
        protected readonly IQuoteApi _quoteApi;

        /// <summary>
        /// Stores the dependencies as given, without checks, so a null argument only surfaces when
        /// a method first uses that field. The fields are protected, so derived services can issue
        /// their own calls through the same wrapper.
        /// </summary>
        public LookupService(ILookupApi lookupApi, IApiCallWrapper wrap, IQuoteApi quoteApi)
        {
            _lookupApi = lookupApi;
            _wrap = wrap;
            _quoteApi = quoteApi;
        }

        /// <summary>
        /// Get all prior liability limits 
        /// </summary>
        /// <returns>List of PriorLiabilityLimits</returns>
        public async Task<ValueResponse<PriorLiabilityLimits>> GetPriorLiabilityLimits(QuoteContext context)
        {
            // The API call is passed as a delegate rather than awaited here, so it runs inside
            // ExAsync and its result reaches this method only through the wrapper's response
            // object.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetPriorLiabilityLimits(context);
            }
            );

            // The type argument names the content type expected inside the wrapped response. On a
            // false result the caller gets the base class's failure response of the method's
            // return type, so callers should inspect the returned object rather than expect an
            // exception.
            if (!IsValidResponse<ValueResponse<PriorLiabilityLimits>>(response))
                return GenericFailureResponse<ValueResponse<PriorLiabilityLimits>>();

            // Builds a new ValueResponse that carries only Successful, Messages and Value over
            // from the API content; no other members of the content object are copied.
            return new ValueResponse<PriorLiabilityLimits>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.Value
            };
        }

        /// <summary>
        /// Sends the caller's option value as OptionFlag with no extra parameters, so the request
        /// carries only the policy number and the flag.
        /// </summary>
        public async Task<ValueResponse<CommonLookupInfo>> GetCommonOptionsAsync(string policyNumber, CommonLookupOption options)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.GetCommonOptionsAsync(new CommonLookupInfoRequest() { PolicyNumber = policyNumber, OptionFlag = options });
            });

            // Validity is checked against CommonLookupResponse, the raw lookup API type, even
            // though the method returns a ValueResponse of CommonLookupInfo; only the
            // CommonLookupInfo member of the raw response becomes Value.
            if (!IsValidResponse<CommonLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<CommonLookupInfo>>();

            return new ValueResponse<CommonLookupInfo>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.CommonLookupInfo
            };
        }

        /// <summary>
        /// Shares the GetCommonOptionsAsync endpoint, selecting the lookup with the Vin flag and a
        /// VinLookupParameter; the vin string is forwarded without any validation or trimming here.
        /// </summary>
        public async Task<ValueResponse<CommonLookupInfo>> LookupVehicleByVINAsync(string policyNumber, string vin)
        {
            // Parameters is added to right after construction without being assigned, so
            // CommonLookupInfoRequest must supply a usable collection on its own.
            var lookupRequest = new CommonLookupInfoRequest() { PolicyNumber = policyNumber, OptionFlag = CommonLookupOption.Vin };
            lookupRequest.Parameters.Add(new VinLookupParameter(vin));

            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.GetCommonOptionsAsync(lookupRequest);
            });

            if (!IsValidResponse<CommonLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<CommonLookupInfo>>();

            return new ValueResponse<CommonLookupInfo>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.CommonLookupInfo
            };
        }

        /// <summary>
        /// First step of the lookup API vehicle cascade: makes need year and class, models add the
        /// make, and styles add the model, so each step takes every value of the one before plus
        /// one more.
        /// </summary>
        public async Task<ValueResponse<CommonLookupInfo>> GetVehicleMakesAsync(string policyNumber, int vehicleYear, string vehicleClass)
        {
            var lookupRequest = new CommonLookupInfoRequest() { PolicyNumber = policyNumber, OptionFlag = CommonLookupOption.VehicleMakes };
            // The constructor takes class before year, the reverse of this method's parameter
            // order; for example, year 2020 and class "Truck" become
            // VehicleLookupParameter("Truck", 2020).
            lookupRequest.Parameters.Add(new VehicleLookupParameter(vehicleClass, vehicleYear));

            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.GetCommonOptionsAsync(lookupRequest);
            });

            if (!IsValidResponse<CommonLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<CommonLookupInfo>>();

            return new ValueResponse<CommonLookupInfo>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.CommonLookupInfo
            };
        }

        /// <summary>
        /// Overload of the quote API GetVehicleModelsAsync further down; this one goes through the
        /// lookup API with the VehicleModels flag and returns CommonLookupInfo rather than
        /// key-value pairs.
        /// </summary>
        public async Task<ValueResponse<CommonLookupInfo>> GetVehicleModelsAsync(string policyNumber, int vehicleYear, string vehicleClass, string vehicleMake)
        {
            var lookupRequest = new CommonLookupInfoRequest() { PolicyNumber = policyNumber, OptionFlag = CommonLookupOption.VehicleModels };
            // Same argument order as the makes step, with the make appended as the third
            // constructor argument.
            lookupRequest.Parameters.Add(new VehicleLookupParameter(vehicleClass, vehicleYear, vehicleMake));

            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.GetCommonOptionsAsync(lookupRequest);
            });

            if (!IsValidResponse<CommonLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<CommonLookupInfo>>();

            return new ValueResponse<CommonLookupInfo>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.CommonLookupInfo
            };
        }

        /// <summary>
        /// Final step of the cascade, selected by the VehicleStyles flag.
        /// </summary>
        public async Task<ValueResponse<CommonLookupInfo>> GetVehicleStylesAsync(string policyNumber, int vehicleYear, string vehicleClass, string vehicleMake, string vehicleModel)
        {
            var lookupRequest = new CommonLookupInfoRequest() { PolicyNumber = policyNumber, OptionFlag = CommonLookupOption.VehicleStyles };
            // Carries all four vehicle values; an empty or mismatched earlier value is sent as
            // given, since no checks run in this method.
            lookupRequest.Parameters.Add(new VehicleLookupParameter(vehicleClass, vehicleYear, vehicleMake, vehicleModel));

            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.GetCommonOptionsAsync(lookupRequest);
            });

            if (!IsValidResponse<CommonLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<CommonLookupInfo>>();

            return new ValueResponse<CommonLookupInfo>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content.CommonLookupInfo
            };
        }

        /// <summary>
        /// Passes the search text straight to LienholderLookup; no request object or option flag is
        /// involved.
        /// </summary>
        public async Task<ValueResponse<LienholderLookupResponse>> GetLienholdersAsync(string search)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.LienholderLookup(search);
            });

            if (!IsValidResponse<LienholderLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<LienholderLookupResponse>>();

            // Unlike the common lookups, the whole LienholderLookupResponse becomes Value, so
            // Successful and Messages appear both on the wrapper and inside Value.
            return new ValueResponse<LienholderLookupResponse>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };

        }

        /// <summary>
        /// Retrieves the available Money Saver options. 
        /// </summary>
        public async Task<ValueResponse<MoneySaverOptionsApiResponse>> GetAvailableDiscountsAsync(QuoteContext context)
        {
            // From here on the quote API already returns the service's own response type, so after
            // the validity check the content object itself is returned without copying.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetAvailableMoneySaversAsync(context);
            }
            );

            if (!IsValidResponse<ValueResponse<MoneySaverOptionsApiResponse>>(response))
                return GenericFailureResponse<ValueResponse<MoneySaverOptionsApiResponse>>();

            // Because the content is returned as-is, its Successful and Messages come straight
            // from the API, unlike the rebuilt responses above.
            return response.Content;
        }

        /// <summary>
        /// Retrieves list of available money saver
        /// discounts from the system for a policy
        /// </summary>
        public async Task<ValueResponse<List<QuoteAvailableDiscount>>> GetAllAvailableDiscountsAsync(QuoteContext context)
        {
            // Returns the full list of discount entries, whereas GetAvailableDiscountsAsync
            // returns a single money saver options object; both take only the quote context.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetAllAvailableDiscountsAsync(context);
            }
            );

            if (!IsValidResponse<ValueResponse<List<QuoteAvailableDiscount>>>(response))
                return GenericFailureResponse<ValueResponse<List<QuoteAvailableDiscount>>>();

            return response.Content;
        }
        /// <summary>
        /// Determine if one discount is available.
        /// </summary>
        public async Task<ValueResponse<bool>> GetIsDiscountAvailableAsync(QuoteContext context, string discountID)
        {
            // The discount identifier is forwarded unchanged alongside the context, and the answer
            // arrives in Value.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetIsDiscountAvailableAsync(context, discountID);
            }
            );

            if (!IsValidResponse<ValueResponse<bool>>(response))
                return GenericFailureResponse<ValueResponse<bool>>();

            return response.Content;
        }

        /// <summary>
        /// Gets a list of general name and value pairs with filter options already applied by the API
        /// </summary>
        /// <param name="headerMode">The desired header to perform lookups on. E.g. Header4 = DRAMELOR</param>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetGeneralAvailabilityOptionsAsync(QuoteContext context, PageName pageName, FieldName fieldName, HeaderMode headerMode)
        {
            // Inside this class, FieldName and PageName resolve to the nested enums declared at
            // the end, because members of the enclosing type are searched before imported
            // namespaces; callers outside write LookupService.FieldName and
            // LookupService.PageName.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetGeneralAvailabilityOptionsAsync(context, pageName, fieldName, headerMode);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// Chat availability comes back as a string in Value, not as a bool.
        /// </summary>
        public async Task<ValueResponse<string>> GetChatAvailabilityAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetChatAvailabilityAsync(context);
            }
            );

            if (!IsValidResponse<ValueResponse<string>>(response))
                return GenericFailureResponse<ValueResponse<string>>();

            return response.Content;
        }
        /// <summary>
        /// Get Theme from the API
        /// </summary>
        public async Task<ValueResponse<GetThemeApiResponse>> GetTheme(string theme, string product, string state, string planCode)
        {
            // All four strings are passed positionally in the same order to GetThemeAsync, so the
            // compiler will not catch two swapped string arguments at a call site.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetThemeAsync(theme, product, state, planCode);
            });

            if (!IsValidResponse<ValueResponse<GetThemeApiResponse>>(response))
                return GenericFailureResponse<ValueResponse<GetThemeApiResponse>>();

            return response.Content;
        }

        /// <summary>
        /// Uses department, plan code, media code and theme to get contact phone number 
        /// </summary>
        public async Task<ValueResponse<string>> GetContactPhoneNumberAsync(string department, string planCode, string mediaCode, string theme)
        {
            // Carries the same positional risk as GetTheme: four strings in department, plan code,
            // media code, theme order.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetContactPhoneNumberAsync(department, planCode, mediaCode, theme);
            }
            );

            if (!IsValidResponse<ValueResponse<string>>(response))
                return GenericFailureResponse<ValueResponse<string>>();

            return response.Content;
        }

        /// <summary>
        /// Uses the quote context and department to get the fraud phone number 
        /// </summary>
        public async Task<ValueResponse<string>> GetFraudPhoneNumberAsync(QuoteContext context, string department)
        {
            // Unlike the contact number lookup, this one takes the quote context plus a department
            // rather than plan and media codes.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetFraudPhoneNumberAsync(context, department);
            }
            );

            if (!IsValidResponse<ValueResponse<string>>(response))
                return GenericFailureResponse<ValueResponse<string>>();

            return response.Content;
        }

        /// <summary>
        /// id2:Vehicle.PrimaryVehicleUse
        /// </summary>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetPrimaryUseOptionsAsync(QuoteContext context, string vehicleCategory)
        {
            // The vehicle category is sent as a separate string argument alongside the context.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetPrimaryUseOptionsAsync(context, vehicleCategory);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// id:2386:QuoteDetailVehicle.AnnualUsage
        /// </summary>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetAnnualUsageAsync(QuoteContext context)
        {
            // Uses only the context; results are key-value pairs like the other option lists.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetAnnualUsageAsync(context);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// ID2: Vehicle.VehicleType_RV
        /// </summary>
        public async Task<ListResponse<RVCombinedClassificationApiResponse>> GetRVTypesAsync(QuoteContext context)
        {
            // Returns classification objects rather than the key-value pairs used by the other
            // option lists.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetRVTypesAsync(context);
            }
            );

            if (!IsValidResponse<ListResponse<RVCombinedClassificationApiResponse>>(response))
                return GenericFailureResponse<ListResponse<RVCombinedClassificationApiResponse>>();

            return response.Content;
        }

        /// <summary>
        /// ID2: 104 - Vehicle.Year_SBA
        /// </summary>
        public async Task<ListResponse<int>> GetVehicleYearsAsync()
        {
            // The only method here that takes no arguments at all, so no quote context or policy
            // is sent with the request.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetVehicleYearsAsync();
            }
            );

            if (!IsValidResponse<ListResponse<int>>(response))
                return GenericFailureResponse<ListResponse<int>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Vehicle.AddModel
        /// 
        /// Retrieves vehicle makes from vehicle data
        /// </summary>
        public async Task<ListResponse<MakeDisplayData>> GetVehicleMakesAsync(QuoteRequest<GetVehicleDataRequest> request)
        {
            // Overload of the lookup API GetVehicleMakesAsync above; this one takes a QuoteRequest
            // wrapping GetVehicleDataRequest and returns MakeDisplayData items, so the two
            // versions are not interchangeable.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetVehicleMakesAsync(request);
            }
            );

            if (!IsValidResponse<ListResponse<MakeDisplayData>>(response))
                return GenericFailureResponse<ListResponse<MakeDisplayData>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Vehicle.AddModel
        /// Retrieves vehicle model options from vehicle data.
        /// </summary>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetVehicleModelsAsync(QuoteRequest<GetVehicleDataRequest> request)
        {
            // Quote API counterpart of the lookup API models overload, returning key-value pairs
            // instead of CommonLookupInfo.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetVehicleModelsAsync(request);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Vehicle.AddModel
        /// Retrieves RV vehicle slides from vehicle data.
        /// </summary>
        public async Task<ListResponse<int>> GetRVVehicleSlidesAsync(QuoteRequest<GetVehicleDataRequest> request)
        {
            // Uses the same request shape as the other quote API vehicle methods, with integer
            // results in a ListResponse.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetRVVehicleSlidesAsync(request);
            }
            );

            if (!IsValidResponse<ListResponse<int>>(response))
                return GenericFailureResponse<ListResponse<int>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Quotes.GetQuoteData
        /// </summary>
        public async Task<ValueResponse<Dictionary<string, object>>> GetQuoteData(QuoteRequest<string[]> request)
        {
            // The string array inside the request is passed through unchanged, and Value is a
            // dictionary of object values, so callers must cast each entry to the type they
            // expect.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetQuoteData(request);
            }
            );

            if (!IsValidResponse<ValueResponse<Dictionary<string, object>>>(response))
                return GenericFailureResponse<ValueResponse<Dictionary<string, object>>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Vehicle.AddModel
        /// Retrieves vehicle style options from vehicle data.
        /// </summary>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetVehicleBodyStylesAsync(QuoteRequest<GetVehicleDataRequest> request)
        {
            // Takes the same request shape as the makes and models calls on the quote API.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetVehicleBodyStylesAsync(request);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Vehicle.AddModel
        /// Retreives NADA vehicle data from vehicle data
        /// </summary>
        public async Task<ValueResponse<NadaData>> GetNadaDataAsync(QuoteRequest<GetVehicleDataRequest> request)
        {
            // Returns a single NadaData value rather than a list, using the same vehicle data
            // request.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetNadaDataAsync(request);
            }
            );

            if (!IsValidResponse<ValueResponse<NadaData>>(response))
                return GenericFailureResponse<ValueResponse<NadaData>>();

            return response.Content;
        }

        /// <summary>
        /// ID2: 536875277 - Address_Validartion_Agree
        /// </summary>
        public async Task<ValueResponse<Tuple<bool, Address>>> ValidateAddressAsync(QuoteContext context)
        {
            // Value pairs a bool with an Address in a Tuple, which has no named members, so
            // callers read Item1 and Item2.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.ValidateAddressAsync(context);
            }
            );

            if (!IsValidResponse<ValueResponse<Tuple<bool, Address>>>(response))
                return GenericFailureResponse<ValueResponse<Tuple<bool, Address>>>();

            return response.Content;
        }

        /// <summary>
        /// ID2: GetCoverageLookups
        /// </summary>
        public async Task<ValueResponse<CommonLookupResponse>> GetCoverageLookupsAsync(string policyNumber, string planType)
        {
            // Coverage lookups go through the lookup API like the vehicle cascade, but the
            // parameters here are generic LookupParameter entries keyed by name.
            var request = new CommonLookupInfoRequest() { PolicyNumber = policyNumber, OptionFlag = CommonLookupOption.CoverageLookups };
            // The same planType value is sent under both the VehicleType and VehicleCategory keys.
            request.Parameters.Add(new LookupParameter<string>("VehicleType", planType));
            request.Parameters.Add(new LookupParameter<string>("VehicleCategory", planType));
            // This method always sends IsRenewal as false.
            request.Parameters.Add(new LookupParameter<bool>("IsRenewal", false));

            var response = await _wrap.ExAsync(async () =>
            {
                return await _lookupApi.GetCommonOptionsAsync(request);
            });

            if (!IsValidResponse<CommonLookupResponse>(response))
                return GenericFailureResponse<ValueResponse<CommonLookupResponse>>();

            // As with lienholders, the raw CommonLookupResponse is kept whole as Value instead of
            // extracting CommonLookupInfo.
            return new ValueResponse<CommonLookupResponse>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content
            };
        }

        public async Task<ListResponse<string>> GetProhibitedRisksAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetProhibitedRisksAsync(context);
            }
            );

            if (!IsValidResponse<ListResponse<string>>(response))
                return GenericFailureResponse<ListResponse<string>>();

            return response.Content;
        }

        /// <summary>
        /// The page name is a plain string here, not the nested PageName enum used by
        /// GetGeneralAvailabilityOptionsAsync.
        /// </summary>
        public async Task<ValueResponse<IList<UWQuestionDisplay>>> CreateUWDisplayAndApplyConairOverridesAsync(QuoteContext context, string pageName)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.CreateUWDisplayAndApplyConairOverridesAsync(context, pageName);
            }
            );

            if (!IsValidResponse<ValueResponse<IList<UWQuestionDisplay>>>(response))
                return GenericFailureResponse<ValueResponse<IList<UWQuestionDisplay>>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Premium.DisplayCredReport
        /// </summary>
        public async Task<ValueResponse<string>> GetConsumerReportMessageAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetConsumerReportMessageAsync(context);
            }
            );

            if (!IsValidResponse<ValueResponse<string>>(response))
                return GenericFailureResponse<ValueResponse<string>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Address.GetStateList
        /// </summary>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetStateList(QuoteContext context)
        {
            // Has no Async suffix, unlike GetCountyListAsync below, though it is awaited the same
            // way.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetStateList(context);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Address.GetCountyList
        /// </summary>
        /// <returns>ListResponse</returns>
        public async Task<ListResponse<string>> GetCountyListAsync(QuoteContext context)
        {
            // Counties come back as plain strings, whereas GetStateList returns key-value pairs.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetCountyListAsync(context);
            }
            );

            if (!IsValidResponse<ListResponse<string>>(response))
                return GenericFailureResponse<ListResponse<string>>();

            return response.Content;
        }

        /// <summary>
        /// Portal.Billing.GetProofCodes(policyId)
        /// </summary>
        public async Task<ListResponse<ProofCodeToDo>> GetProofCodesAsync(QuoteContext context, int policyID)
        {
            // The quote API call is keyed by the integer policyID.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetProofCodesAsync(policyID);
            }
            );

            if (!IsValidResponse<ListResponse<ProofCodeToDo>>(response))
                return GenericFailureResponse<ListResponse<ProofCodeToDo>>();

            return response.Content;
        }

        public async Task<ListResponse<int>> GetRequiredSignorsAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetRequiredSignorsAsync(context);
            }
            );

            if (!IsValidResponse<ListResponse<int>>(response))
                return GenericFailureResponse<ListResponse<int>>();

            return response.Content;
        }


        /// <summary>
        /// Categories come back as integers, while GetPrimaryUseOptionsAsync takes its category as
        /// a string.
        /// </summary>
        public async Task<ListResponse<int>> GetVehicleCategoryAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetVehicleCategoryAsync(context);
            });

            if (!IsValidResponse<ListResponse<int>>(response))
                return GenericFailureResponse<ListResponse<int>>();

            return response.Content;
        }

        /// <summary>
        /// Portal: Policies.GetAppliedDiscounts
        /// 
        /// Retrieves active discounts for an individual
        /// policy.
        /// </summary>
        public async Task<ValueResponse<IList<string>>> GetAppliedDiscounts(QuoteContext context)
        {
            // Value is a list of strings rather than the QuoteAvailableDiscount entries returned
            // by GetAllAvailableDiscountsAsync.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetAppliedDiscounts(context);
            }
            );

            if (!IsValidResponse<ValueResponse<IList<string>>>(response))
                return GenericFailureResponse<ValueResponse<IList<string>>>();

            return response.Content;
        }

        /// <summary>
        /// Portal.UW.PopulateAndSetDefaultsUWQuestions(defaultedProperties, currentDiscounts) 
        /// </summary>
        public async Task<ValueResponse<IList<DefaultedProperty>>> PopulateAndSetDefaultsUWQuestionsAsync(QuoteRequest<Tuple<IList<DefaultedProperty>, IList<string>>> request)
        {
            // Item1 of the request tuple is the DefaultedProperty list and Item2 the string list,
            // and the quote API returns a DefaultedProperty list in Value.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.PopulateAndSetDefaultsUWQuestionsAsync(request);
            });

            if (!IsValidResponse<ValueResponse<IList<DefaultedProperty>>>(response))
                return GenericFailureResponse<ValueResponse<IList<DefaultedProperty>>>();

            return response.Content;
        }

        /// <summary>
        /// id2: 107 - Additional Interest Types
        /// </summary>
        public async Task<ListResponse<KeyValuePair<string, string>>> GetAdditionalInterestTypes(QuoteContext context)
        {
            // Returns key-value options for the context, validated and passed through like the
            // other option lists.
            var response = await _wrap.ExAsync(async () =>
            {
                return await _quoteApi.GetAdditionalInterestTypes(context);
            }
            );

            if (!IsValidResponse<ListResponse<KeyValuePair<string, string>>>(response))
                return GenericFailureResponse<ListResponse<KeyValuePair<string, string>>>();

            return response.Content;
        }

        /// <summary>
        /// Names the field whose options GetGeneralAvailabilityOptionsAsync requests. Underlying
        /// values follow declaration order from zero, so AntiTheft is 0 and Airbags_Ecomm is 29.
        /// Inserting or reordering members shifts the number of every later member wherever these
        /// values are converted to integers.
        /// </summary>
        public enum FieldName
        {
            AntiTheft,
            DriverStatus_Ecomm,
            ExcludedReason_Ecomm,
            LicenseStatus_Ecomm,
            LicenseStatus_SBA,
            MaritalStatus,
            MaritalStatus_SBA,
            Ownership,
            PrimaryPhone,
            PrimaryVehicleUse,
            Relationship,
            Relationship_SBA,
            BeneficiaryRelationship,
            State,
            AutoHistoryTitleLength,
            BusinessEntity,
            BusinessRadius,
            YrsInBusiness,
            YrsInIndustry,
            VehicleClass,
            PriorBICoverage,
            PriorContinuousCov_SBA,
            HitchType,
            Jobsites,
            AffinityDiscount,
            StateFiling,
            StudentMilitary,
            MilitaryPayGrade,
            PassiveRestraint_Ecomm,
            Airbags_Ecomm
        }

        /// <summary>
        /// Names the page passed together with a FieldName to GetGeneralAvailabilityOptionsAsync;
        /// Common is 0 and Underwriting is 5, and the same ordering caution as FieldName applies.
        /// </summary>
        public enum PageName
        {
            Common,
            Driver,
            DriverHistory,
            Vehicle,
            NameInsured,
            Underwriting
        }
    }
}

/*
 * Declares the asynchronous lookups behind the quoting and policy screens: vehicle data,
 * lienholders, discounts, underwriting questions, contact numbers, themes, addresses and state and
 * county lists. Single results come back wrapped in ValueResponse and collections in ListResponse.
 * Most quote-side calls take a QuoteContext, or a QuoteRequest that wraps their arguments. The
 * policy-side vehicle and coverage lookups are keyed by a policy number string instead. The
 * vehicle lookups narrow step by step, each one needing the selections made for the one before it.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.Standard.Models.Api.Discount;
using SyleVel.Standard.Models.Api.ModelDefaults;
using SyleVel.Standard.Models.Api.Partner;
using SyleVel.Standard.Models.Api.VehicleData;
using SyleVel.Standard.Models.Common;
using SyleVel.Standard.Models.Container.Underwriting;
using SyleVel.Standard.Models.Container.VendorData.VehicleData;

namespace SyleVel.LorsaRio.Shared.Client.Features.Lookup
{
    public interface ILookupService
    {
        Task<ValueResponse<PriorLiabilityLimits>> GetPriorLiabilityLimits(QuoteContext context);
        Task<ValueResponse<CommonLookupInfo>> GetCommonOptionsAsync(string policyNumber, CommonLookupOption options);
        /// <summary>
        /// The VIN lookup returns the same CommonLookupInfo shape as the make, model and style
        /// calls that follow, so callers can handle all four results alike.
        /// </summary>
        Task<ValueResponse<CommonLookupInfo>> LookupVehicleByVINAsync(string policyNumber, string vin);
        /// <summary>
        /// Makes need a year and a class, models add the chosen make, and styles add the chosen
        /// model, so a caller must fill these in that order.
        /// </summary>
        Task<ValueResponse<CommonLookupInfo>> GetVehicleMakesAsync(string policyNumber, int vehicleYear, string vehicleClass);
        Task<ValueResponse<CommonLookupInfo>> GetVehicleModelsAsync(string policyNumber, int vehicleYear, string vehicleClass, string vehicleMake);
        Task<ValueResponse<CommonLookupInfo>> GetVehicleStylesAsync(string policyNumber, int vehicleYear, string vehicleClass, string vehicleMake, string vehicleModel);
        Task<ValueResponse<LienholderLookupResponse>> GetLienholdersAsync(string search);
        Task<ValueResponse<MoneySaverOptionsApiResponse>> GetAvailableDiscountsAsync(QuoteContext context);
        Task<ValueResponse<List<QuoteAvailableDiscount>>> GetAllAvailableDiscountsAsync(QuoteContext context);
        Task<ValueResponse<bool>> GetIsDiscountAvailableAsync(QuoteContext context, string discountID);
        /// <summary>
        /// The page and field selectors are types nested in LookupService, so this interface
        /// depends on that class and not only on shared models.
        /// </summary>
        Task<ListResponse<KeyValuePair<string, string>>> GetGeneralAvailabilityOptionsAsync(QuoteContext context, LookupService.PageName pageName, LookupService.FieldName fieldName, HeaderMode headerMode);
        Task<ValueResponse<string>> GetChatAvailabilityAsync(QuoteContext context);
        Task<ValueResponse<GetThemeApiResponse>> GetTheme(string theme, string product, string state, string planCode);
        Task<ValueResponse<string>> GetContactPhoneNumberAsync(string department, string planCode, string mediaCode, string theme);
        Task<ValueResponse<string>> GetFraudPhoneNumberAsync(QuoteContext context, string department);
        Task<ListResponse<KeyValuePair<string, string>>> GetPrimaryUseOptionsAsync(QuoteContext context, string vehicleCategory);
        Task<ListResponse<KeyValuePair<string, string>>> GetAnnualUsageAsync(QuoteContext context);
        Task<ListResponse<RVCombinedClassificationApiResponse>> GetRVTypesAsync(QuoteContext context);
        Task<ListResponse<int>> GetVehicleYearsAsync();
        /// <summary>
        /// These are overloads of GetVehicleMakesAsync and GetVehicleModelsAsync that take a
        /// QuoteRequest of GetVehicleDataRequest and return lists, unlike the policy-number
        /// versions above, which return CommonLookupInfo.
        /// </summary>
        Task<ListResponse<MakeDisplayData>> GetVehicleMakesAsync(QuoteRequest<GetVehicleDataRequest> request);
        Task<ListResponse<KeyValuePair<string, string>>> GetVehicleModelsAsync(QuoteRequest<GetVehicleDataRequest> request);
        Task<ListResponse<int>> GetRVVehicleSlidesAsync(QuoteRequest<GetVehicleDataRequest> request);
        /// <summary>
        /// Takes an array of strings in the request and returns a dictionary from string to object,
        /// so callers must cast each value to its expected type themselves.
        /// </summary>
        Task<ValueResponse<Dictionary<string, object>>> GetQuoteData(QuoteRequest<string[]> request);
        Task<ListResponse<KeyValuePair<string, string>>> GetVehicleBodyStylesAsync(QuoteRequest<GetVehicleDataRequest> request);
        Task<ValueResponse<NadaData>> GetNadaDataAsync(QuoteRequest<GetVehicleDataRequest> request);
        Task<ValueResponse<Tuple<bool, Address>>> ValidateAddressAsync(QuoteContext context);
        Task<ValueResponse<CommonLookupResponse>> GetCoverageLookupsAsync(string policyNumber, string planType);
        Task<ListResponse<string>> GetProhibitedRisksAsync(QuoteContext context);
        /// <summary>
        /// Here pageName is a plain string, unlike the enum selector taken by
        /// GetGeneralAvailabilityOptionsAsync, so the compiler cannot check the value.
        /// </summary>
        Task<ValueResponse<IList<UWQuestionDisplay>>> CreateUWDisplayAndApplyConairOverridesAsync(QuoteContext context, string pageName);
        Task<ValueResponse<string>> GetConsumerReportMessageAsync(QuoteContext context);
        Task<ListResponse<KeyValuePair<string, string>>> GetStateList(QuoteContext context);
        Task<ListResponse<string>> GetCountyListAsync(QuoteContext context);
        Task<ListResponse<ProofCodeToDo>> GetProofCodesAsync(QuoteContext context, int policyID);
        Task<ListResponse<int>> GetRequiredSignorsAsync(QuoteContext context);
        Task<ListResponse<int>> GetVehicleCategoryAsync(QuoteContext context);
        Task<ValueResponse<IList<string>>> GetAppliedDiscounts(QuoteContext context);
        /// <summary>
        /// The request carries a tuple of two lists, the DefaultedProperty items and a list of
        /// strings, and the result is a list of DefaultedProperty.
        /// </summary>
        Task<ValueResponse<IList<DefaultedProperty>>> PopulateAndSetDefaultsUWQuestionsAsync(QuoteRequest<Tuple<IList<DefaultedProperty>, IList<string>>> request);
        Task<ListResponse<KeyValuePair<string, string>>> GetAdditionalInterestTypes(QuoteContext context);
    }
}

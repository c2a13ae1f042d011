/*
 * Contract for the quote workflow. It saves drivers, vehicles, underwriting answers, coverages,
 * lienholders, marketing data and UI snapshots. It runs business, application and coverage rules,
 * orders credit and current carrier data, and handles rating, binding, draft dates, e-signature
 * and payment gateway links. Entity saves take a QuoteRequest<T> and return a QuoteResponse<T> or
 * ValueResponse, while rule runs and checks take a QuoteContext directly.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.Standard.Models.Enums;

namespace SyleVel.LorsaRio.Shared.Client.Features.Quote;

public interface IQuoteService
{   
    Task<QuoteResponse<QuoteDriver>> SavePrimaryDriverAsync(QuoteRequest<QuoteDriver> request);
    Task<ValueResponse<bool>> IsInstallmentAvailableAsync(QuoteContext context);
    Task<ValueResponse<bool>> SetPaymentMethodDefaultAsync(QuoteContext context);
    /// <summary>
    /// Both rule evaluations are scoped by a PageName enum value; business rules yield a
    /// QuoteRulesResponse and application rules yield a QuoteRefer.
    /// </summary>
    Task<ValueResponse<QuoteRulesResponse>> EvaluateBusinessRulesAsync(QuoteContext context, PageName pageName);
    Task<ValueResponse<QuoteRefer>> ExecuteApplicationRulesAsync(QuoteContext context, PageName pageName);
    Task<ValueResponse<bool>> RemoveRulesBeforeBind(QuoteContext context);
    Task<ValueResponse<bool>> OrderCreditAsync(QuoteContext context);
    Task<ValueResponse<bool>> OrderCurrentCarrierAsync(QuoteContext context);

    Task<QuoteResponse<QuoteDriver>> SaveDriverAsync(QuoteRequest<QuoteDriver> request);
    /// <summary>
    /// The id of the driver to delete is passed alongside the request rather than inside it.
    /// </summary>
    Task<QuoteResponse<QuoteDriver>> DeleteDriver(QuoteRequest<QuoteDriver> request, int driverId);

    Task<QuoteResponse<QuoteVehicle>> SaveVehicleAsync(QuoteRequest<QuoteVehicle> request);
    /// <summary>
    /// Returns a QuoteRefer, the same type that ExecuteApplicationRulesAsync wraps in a
    /// ValueResponse.
    /// </summary>
    Task<QuoteResponse<QuoteRefer>> ValidateVehicleAsync(QuoteRequest<QuoteVehicle> request);

    /// <summary>
    /// Takes the page name as a plain string, whereas the rule methods use the PageName enum.
    /// </summary>
    Task<ValueResponse<bool>> SaveUWQuestionsAsync(QuoteRequest<List<UWQuestionDisplay>> request, string pageName);
    Task<QuoteResponse<QuoteBillingDataResponse>> GetRateAsync(QuoteRequest<QuoteBillingDataRequest> request);
    Task<QuoteResponse<ProcessBindResponse>> ProcessBindAsync(QuoteRequest<ProcessBindRequest> request);
    Task<QuoteResponse<GetAutoPayDraftResponse>> GetDraftDatesAsync(QuoteContext context, int draftDay);
    /// <summary>
    /// The only member whose result type is not wrapped in a QuoteResponse or ValueResponse.
    /// </summary>
    Task<GetEsignatureURLWithStatusResponse> GetEsigStatusNotificationWithUrlAsync(ProduceEsignatureUrlRequest request);
    Task<ValueResponse<GetPaymentGatewayURLResponse>> GetPaymentGatewayURL(GetPaymentGatewayURLRequest request);

    /// <summary>
    /// Input and output are both keyed by string: display composition data goes in, and lists of
    /// vehicle coverage data come out.
    /// </summary>
    Task<ValueResponse<Dictionary<string, List<VehicleCoverageData>>>> GetQuoteCoveragesAsync(QuoteRequest<IDictionary<string, CoverageDisplayCompositionData>> request);
    Task<ValueResponse<bool>> SetPriorPolicyInfo(QuoteRequest<QuoteAdditionalData> request);
    Task<ValueResponse<bool>> SaveLiabilityCoveragesAsync(QuoteRequest<SaveCoveragesRequest> request);
    Task<ValueResponse<bool>> SaveVehicleCoveragesAsync(QuoteRequest<List<SaveVehicleCoverageData>> request);
    Task<ValueResponse<GetValidCoverageLimitsResponse>> GetValidCoverageLimitsAsync(QuoteRequest<GetValidCoverageLimitsRequest> request);
    Task<ValueResponse<bool>> EvaluateCoverageRulesAsync(QuoteContext request);
    Task<ValueResponse<Dictionary<string, List<AdditionalCoverage>>>> GetEnhancedFeaturesAndProductsAsync(QuoteContext quoteContext);
    Task<ValueResponse<bool>> SaveEnhancedFeaturesAndProductsAsync(QuoteRequest<List<AdditionalCoverage>> request);
    /// <summary>
    /// A bare Task, so callers see only completion or an exception, with no result value.
    /// </summary>
    Task ReleaseScheduledJobs(QuoteContext quoteContext);
    /// <summary>
    /// Returns a string array rather than the bool that
    /// IValidationService.ValidateDriverLicenseAsync yields.
    /// </summary>
    Task<ValueResponse<string[]>> ValidateLicenseAsync(string licenseState, string licenseNumber);
    Task<ValueResponse<bool>> SaveSnapshotAsync(QuoteRequest<UISnapshotData> request);
    Task<QuoteResponse<GetQuoteDataResponse>> GetLoadQuoteDataAsync(QuoteRequest<GetQuoteDataRequest> request);
    Task<ValueResponse<bool>> SaveQuoteMarketingInfoDataAsync(QuoteRequest<List<QuoteMarketingDataPoints>> request);
    Task<ValueResponse<QuoteRulesResponse>> SaveQuoteAdditionalInfoAsync(QuoteRequest<SaveQuoteAdditionalInfoRequest> request);
    /// <summary>
    /// Returns two unnamed bools in a Tuple for the quote context and an IP address string.
    /// </summary>
    Task<ValueResponse<Tuple<bool, bool>>> IsFraudCheck(QuoteContext quoteContext, string ipAddress);
    /// <summary>
    /// Saving and removing share the LienholderInfoDataRequest payload type.
    /// </summary>
    Task<ValueResponse<bool>> SaveVehicleAdditionalInterestAsync(QuoteRequest<LienholderInfoDataRequest> request);
    Task<ValueResponse<bool>> RemoveVehicleAdditionalInterestAsync(QuoteRequest<LienholderInfoDataRequest> request);
}

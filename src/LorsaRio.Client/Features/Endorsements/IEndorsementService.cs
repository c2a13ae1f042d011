/*
 * Declares the client calls for policy endorsements. One checks whether a policy number is
 * eligible. One creates an endorsement for a quote and effective date, which yields a BundleKey.
 * Others change drivers, vehicles, vehicle history, additional interests and coverages. Calls
 * keyed by a BundleKey cover underwriting questions, rate change, validation and preview. Billing
 * summary, finishing, history and available coverage lookups each take their own request type.
 * Plain actions return a GenericResponse, and lookups return a ValueResponse carrying data.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements;

public interface IEndorsementService
{
    Task<ValueResponse<bool>> IsPolicyEligibleForEndorsementsAsync( string policyNumber );
    Task<ValueResponse<BundleKey>> CreateEndorsementAsync( int quoteNumber, DateTime endorsementEffectiveDate );
    Task<GenericResponse> AddDriverAsync( AddDriverBundleRequest request );
    Task<GenericResponse> AddVehicleAsync( AddVehicleBundleRequest request );
    Task<GenericResponse> AddVehicleHistoryAsync( VehicleHistoryBundleRequest request );
    Task<GenericResponse> RemoveDriverAsync( RemoveDriverBundleRequest request );
    Task<GenericResponse> RemoveVehicleAsync( RemoveVehicleBundleRequest request );
    Task<ValueResponse<EndorsementQuestionCollection>> GetUnderwritingQuestionsAsync( BundleKey bundleKey );
    /// <summary>
    /// Saving takes the quote number alongside the bundle key and returns the question collection.
    /// </summary>
    Task<ValueResponse<EndorsementQuestionCollection>> SaveUnderwritingQuestionsAsync( BundleKey bundleKey, int quoteNumber, EndorsementQuestionCollection answers );
    /// <summary>
    /// Adding an interest carries a full name and address, while changing one needs only the
    /// interest type. Removing one also takes the list of changed interest numbers.
    /// </summary>
    Task<GenericResponse> AddAdditionalInterestAsync( string DocumentId, int quoteId, int VehicleId, string interestType, string name, string address, string address2, string city, string state, string zip );
    Task<GenericResponse> ChangeAdditionalInterestAsync( string DocumentId, int quoteId, int VehicleId, string interestType );
    Task<GenericResponse> RemoveAdditionalInterestAsync( string DocumentId, int quoteId, int VehicleId, string interestType, List<int> changedInterestNumbers );
    Task<GenericResponse> ApplyCoveragesAsync( ApplyCoveragesBundleRequest request );
    Task<ValueResponse<PolicyRateChangeResponse>> GetEndorsementRateChangeAsync( BundleKey BundleKey, int QuoteNumber );
    Task<ValueResponse<ValidateBundleResponse>> ValidateBundleAsync( BundleKey bundleKey );
    Task<ValueResponse<StartEndorsementBundleResponse>> PreviewBundleAsync( BundleKey bundleKey );
    Task<ValueResponse<BillingSummaryBundleResponse>> GetBillingSummaryAsync( BillingSummaryBundleRequest request );
    Task<ValueResponse<FinishEndorsementBundleResponse>> FinishBundleAsync( FinishEndorsementBundleRequest request );
    Task<ValueResponse<EndorsementHistoryCollection>> GetEndorsementHistoryAsync( EndorsementHistoryBundleRequest request );
    Task<ValueResponse<AvailableCoveragesBundleResponse>> GetAvailableCoveragesAsync( AvailableCoveragesBundleRequest request );
}

/*
 * Turns a backend PolicyResponse into a bindable household policy model: PolicyModel supplies the
 * shared policy members, and this class adds the insured properties. FromBusinessEntity builds
 * everything in one object initializer. It reads core details, sub-data, billing, contact and
 * agent data from PolicyInfo, and associated policies from the response itself. Nested entities go
 * through each model's own FromBusinessEntity, and the results are then filtered and defaulted so
 * the client gets ready-to-display collections and flags.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.LineOfBusinesses;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
/// <summary>
/// The only state added here is the Properties list. Every other member, including Flags, comes
/// from PolicyModel.
/// </summary>
public class HouseholdPolicyModel : PolicyModel, IFromBusinessEntity<PolicyResponse, HouseholdPolicyModel>
{
	/// <summary>
	/// Gets or sets the collection of properties insured under this household policy.
	/// </summary>
	public List<PropertyModel>? Properties
	{
		get => _properties;
		// Assignment goes through the inherited SetProperty. Adding or removing items in the
		// existing list does not pass through this setter.
		set => SetProperty(ref _properties, value);
	}
	private List<PropertyModel>? _properties;


	/// <summary>
	/// Converts a PolicyResponse entity to a structured HouseholdPolicyModel.
	/// </summary>
	/// <param name="policyResponse">The PolicyResponse entity containing raw data from the backend.</param>
	/// <returns>A populated HouseholdPolicyModel instance with both core policy data and property-specific information.</returns>
	/// <remarks>
	/// This method performs all mappings from the backend policy model to the client-side household policy model:
	/// 1. Maps core policy information with additional handling for NULLable properties
	/// 2. Processes collections of vehicles, drivers, and lines of business
	/// 3. Maps household coverages and properties
	/// 4. Handles special policy flags and characteristics
	/// </remarks>
	public static HouseholdPolicyModel FromBusinessEntity(PolicyResponse policyResponse)
	{
		// PolicyInfo, CoreDetails and SubData are dereferenced with no null checks, so the
		// response must carry all three. CoreDetails.PolicyId must also have a value, or .Value
		// throws InvalidOperationException.
		var policy = policyResponse.PolicyInfo;

		// Every collection falls back to an empty list when its source is null, including
		// Coverages and Properties when HouseholdPolicyInfo is missing. Vehicles, discounts,
		// coverages and properties drop items whose mapped model reports IsRemoved. Drivers are
		// instead filtered before mapping: a TransactionCode containing "x" in any case excludes
		// the driver, while a null code yields null != true and is kept. DocumentDeliveryMethod
		// uses PreferredMailDocuments unless it is null or empty. OutBoundCallsOptIn is parsed
		// only when longer than three characters, so "true" gives true and "Y" gives false. A
		// longer string that Convert.ToBoolean cannot parse throws FormatException.
		var model = new HouseholdPolicyModel
		{
			PolicyNumber = policy.CoreDetails.PolicyNumber,
			QuoteNumber = policy.CoreDetails.QuoteNumber ?? 0,
			PolicyId = policy.CoreDetails.PolicyId!.Value,
			EndorsementNumber = policy.LatestEndorsementInformation?.EndorsementNumber,
			FirmId = policy.CoreDetails.FirmId,
			Suffix = policy.CoreDetails.PolicySuffix,
			Product = policy.CoreDetails.Product,
			SubProduct = policy.CoreDetails.SubProduct,
			ProductVersion = policy.CoreDetails.ProductVersion,
			RateManual = policy.CoreDetails.RateManual ?? 0,
			PlanCode = policy.CoreDetails.PlanCode,
			MediaCode = policy.CoreDetails.MediaCode,
			State = policy.CoreDetails.State,
			Type = PolicyTypeEnum.Household,
			DistributionChannel = policy.CoreDetails.DistributionChannel,
			Status = policy.CoreDetails.PolicyStatus,
			CancellationDate = policy.SubData.PolicyCancellationDate,
			EffectiveDate = policy.CoreDetails.EffectiveDate,
			ExpirationDate = policy.CoreDetails.ExpirationDate,
			RatingDate = policy.CoreDetails.RatingDate,
			DesiredDraftDay = policy.SubData.DesiredDraftDay,
			BillingTerm = policy.CoreDetails.Term,
			BillingDetails = BillingDetailsModel.FromBusinessEntity(policy.BillingDetails),
			ContactInformation = ContactInformationModel.FromBusinessEntity(policy.ContactInformation),
			BusinessName = policy.SubData.BusinessName,
			AgentDetails = AgentDetailsModel.FromBusinessEntity(policy.AgentDetails),
			Vehicles = policy.Vehicles?.Select(v => VehicleModel.FromBusinessEntity(v)).Where(v => v.IsRemoved == false).ToList() ?? [],
			Drivers = policy.Drivers?.Where(d => d.TransactionCode?.Contains("x", StringComparison.OrdinalIgnoreCase) != true).Select(d => DriverModel.FromBusinessEntity(d)).ToList() ?? [],
			LineOfBusinesses = policy.LineOfBusinesses?.Select(d => LineOfBusinessesModel.FromBusinessEntity(d)).ToList() ?? [],
			DocumentDeliveryMethod = string.IsNullOrEmpty(policy.SubData.PreferredMailDocuments) ? policy.SubData.DocumentDeliveryMethod : policy.SubData.PreferredMailDocuments,
			Discounts = policy.PolicyDiscounts?.Select(d => DiscountModel.FromBusinessEntity(d)).Where(d => !d.IsRemoved)?.ToList() ?? [],
			Coverages = policyResponse.PolicyInfo.HouseholdPolicyInfo?.Coverages?.Select(c => CoverageModel.FromBusinessEntity(c))
																				   .Where(p => !p.IsRemoved)?.ToList() ?? [],
			SiteName = policyResponse.PolicyInfo.CoreDetails.SiteName,
			AssociatedPolicies = policyResponse.AssociatedPolicies?.Select(p => AssociatedPolicyModel.FromBusinessEntity(p)).ToList() ?? [],
			Properties = policyResponse.PolicyInfo.HouseholdPolicyInfo?.Properties?.Select(p => PropertyModel.FromBusinessEntity(p))
																				   .Where(p => !p.IsRemoved)?.ToList() ?? [],

			Flags = new PolicyFlagsModel
			{
				IsCancelled = policy.CoreDetails.IsPolicyCancelled,
				IsLocked = policy.CoreDetails.IsPolicyLocked,
				IsExpired = policy.CoreDetails.PolicyStatus is not null && policy.CoreDetails.PolicyStatus!.Contains("expired", StringComparison.OrdinalIgnoreCase),
				IsEmailRequired = !policy.SubData.IsEmailAvailable,
				IsPaperlessBillingConsentPending = policy.SubData.IsGoPaperlessConsentPending,
				CanEnrollInPaperlessBilling = policy.SubData.IsEligibleForEnrollGopaperless,
				MarketingOptOut = policy.SubData.MarketingOptOut,
				OutBoundCallsOptIn = !string.IsNullOrEmpty(policy.SubData.OutBoundCallsOptIn) && policy.SubData.OutBoundCallsOptIn?.Length > 3
					? Convert.ToBoolean(policy.SubData.OutBoundCallsOptIn) : false,
				IsECheckPaymentAllowed = policy.SubData.IsEligibleForACHPayments,
				IsCrossSellAllowed = policy.SubData.IsCrossSellAllowed,
				IsLearningCenterAllowed = policy.SubData.IsLearningCenterAllowed,
				AreIdCardsAvailable = policy.SubData.IsEligibleForIDCards,
				CanViewIdCards = policy.SubData.IsEligibleForIDCards,
				IsClaimsCenterAvailable = true,
				CanEnrollInAutoPay = policy.SubData.IsEligibleForAutoPayEnroll,
				CanChangeAutoPay = policy.SubData.IsEligibleForAutoPayChange,
				IsEnrolledInAutoPay = policy.SubData.IsEnrolledInAutoPay,
				ShowAsPaidInFull = policy.CoreDetails.PaymentMethod == "CP" || policy.CoreDetails.PaymentMethod == "CF",
				CanUpdateContactInformation = true,
				IsAgencyServicedPolicy = policy.SubData.AgencyServicedPolicy
			}
		};

		// QuoteNumber and RateManual are 0 rather than null when absent. IsClaimsCenterAvailable
		// and CanUpdateContactInformation are set to true regardless of input.
		return model;
	}
}

/*
 * Models an insurance policy as an interface that several policy models implement, with computed
 * display values, casts back to those models and two mapping steps. FromShallowBusinessEntity
 * builds a new instance of a chosen model from a PolicyResponse. PatchFromShallowPolicy copies
 * part of such a shallow instance onto an existing, fuller one, keeping current values where the
 * shallow ones are missing.
 */
using System;
using System.Collections.Generic;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Serialization;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
	[InterfaceJsonConverter(typeof(PolicyJsonConverter))]
	public interface IPolicy
	{
		int AccountHolderId { get; set; }

		string PolicyNumber { get; set; }

		int QuoteNumber { get; set; }

		int PolicyId { get; set; }

		PolicyTerm Term { get; set; }

		string Suffix { get; set; }

		int? EndorsementNumber { get; set; }

		DateTime? EndorsementEffectiveDate { get; set; }

		int? FirmId { get; set; }

		PolicyTypeEnum Type { get; set; }

		string Product { get; set; }

		string SubProduct { get; set; }

		string ProductVersion { get; set; }

		int RateManual { get; set; }

		string PlanCode { get; set; }

		string MediaCode { get; set; }

		string HotListCode { get; set; }

		string State { get; set; }

		Channel DistributionChannel { get; set; }

		string Status { get; set; }

		DateTime? CancellationDate { get; set; }

		DateTime? EffectiveDate { get; set; }

		DateTime? ExpirationDate { get; set; }

		DateTime? RatingDate { get; set; }

		int DesiredDraftDay { get; set; }

		BillingDetailsModel BillingDetails { get; set; }

		int BillingTerm { get; set; }

		ContactInformationModel ContactInformation { get; set; }

		string BusinessName { get; set; }

		AgentDetailsModel AgentDetails { get; set; }

		string? DocumentDeliveryMethod { get; set; }

		List<DiscountModel> Discounts { get; set; }

		List<CoverageModel> Coverages { get; set; }

		PolicyFlagsModel Flags { get; set; }

		string SiteName { get; set; }

		/// <summary>
		/// A null date adds nothing because string concatenation treats null as empty. A policy
		/// with only an effective date yields that date followed by " - ". The date format follows
		/// the current culture.
		/// </summary>
		public string FriendlyDateRange => EffectiveDate?.ToShortDateString() + " - " + ExpirationDate?.ToShortDateString();

		/// <summary>
		/// Arms are tried top to bottom. An HO product containing both PKG and PPA reads Package. A
		/// PA without RV, and any type not listed, fall through to the Life test and otherwise read
		/// Auto.
		/// </summary>
		public string FriendlyType => Type switch
		{
			PolicyTypeEnum.CV => "Commerical Vehicle",
			PolicyTypeEnum.HO when Product.Contains("PKG", StringComparison.OrdinalIgnoreCase) => "Package",
			PolicyTypeEnum.HO when Product.Contains("PPA", StringComparison.OrdinalIgnoreCase) => "Auto",
			PolicyTypeEnum.HO => "Home",
			PolicyTypeEnum.MC => "Motorcycle",
			PolicyTypeEnum.PA when SubProduct.Contains("RV", StringComparison.OrdinalIgnoreCase) => "RV",
			_ when Product.Contains("Life", StringComparison.OrdinalIgnoreCase) => "Life",
			_ => "Auto",
		};

		/// <summary>
		/// Enum.Parse is case-sensitive and throws when Product matches no NPSProducts name.
		/// </summary>
		public NPSProducts NPSType => Enum.Parse<NPSProducts>(Product);

		/// <summary>
		/// The as cast returns null instead of throwing when this is another implementation. The
		/// next two methods work the same way.
		/// </summary>
		public PolicyModel? AsPolicy()
			=> this as PolicyModel;

		public AssociatedPolicyModel? AsAssociatedPolicy()
			=> this as AssociatedPolicyModel;

		public HouseholdPolicyModel? AsHouseholdPolicy()
			=> this as HouseholdPolicyModel;

		/// <summary>
		/// Product codes other than CV, MC, HO or AH, including null, map to PP. Null quote number
		/// and rate manual become 0, while a null PolicyId makes the cast throw
		/// InvalidOperationException. PreferredMailDocuments wins unless null or empty. IsExpired
		/// is a case-insensitive "expired" test on PolicyStatus, and ShowAsPaidInFull holds only
		/// for the exact codes CP or CF. Members not set here, such as Status, Coverages and
		/// BillingDetails, keep what T's constructor gives them.
		/// </summary>
		public static T FromShallowBusinessEntity<T>(PolicyResponse shallowPolicyResponse)
			where T : IPolicy, new()
		{
			var policyInfo = shallowPolicyResponse.PolicyInfo;
			var policyType = policyInfo.CoreDetails.Product switch
			{
				"CV" => PolicyTypeEnum.CV,
				"MC" => PolicyTypeEnum.MC,
				"HO" => PolicyTypeEnum.HO,
				"AH" => PolicyTypeEnum.AH,
				_ => PolicyTypeEnum.PP
			};
			var shallowPolicy = new T()
			{
				PolicyNumber = policyInfo.CoreDetails.PolicyNumber,
				QuoteNumber = policyInfo.CoreDetails.QuoteNumber ?? 0,
				PolicyId = (int)policyInfo.CoreDetails.PolicyId!,
				FirmId = policyInfo.CoreDetails.FirmId,
				Suffix = policyInfo.CoreDetails.PolicySuffix,
				Product = policyInfo.CoreDetails.Product,
				SubProduct = policyInfo.CoreDetails.SubProduct,
				ProductVersion = policyInfo.CoreDetails.ProductVersion,
				RateManual = policyInfo.CoreDetails.RateManual ?? 0,
				PlanCode = policyInfo.CoreDetails.PlanCode,
				MediaCode = policyInfo.CoreDetails.MediaCode,
				State = policyInfo.CoreDetails.State,
				Type = policyType,
				DistributionChannel = policyInfo.CoreDetails.DistributionChannel,
				CancellationDate = policyInfo.SubData.PolicyCancellationDate,
				EffectiveDate = policyInfo.CoreDetails.EffectiveDate,
				ExpirationDate = policyInfo.CoreDetails.ExpirationDate,
				RatingDate = policyInfo.CoreDetails.RatingDate,
				BillingTerm = policyInfo.CoreDetails.Term,
				ContactInformation = ContactInformationModel.FromBusinessEntity(policyInfo.ContactInformation),
				BusinessName = policyInfo.SubData.BusinessName,
				DocumentDeliveryMethod = string.IsNullOrEmpty(policyInfo.SubData.PreferredMailDocuments) ? policyInfo.SubData.DocumentDeliveryMethod : policyInfo.SubData.PreferredMailDocuments,
				SiteName = policyInfo.CoreDetails.SiteName,
				Flags = new PolicyFlagsModel
				{
					IsCancelled = policyInfo.CoreDetails.IsPolicyCancelled,
					IsLocked = policyInfo.CoreDetails.IsPolicyLocked,
					IsExpired = policyInfo.CoreDetails.PolicyStatus != null && policyInfo.CoreDetails.PolicyStatus.Contains("expired", StringComparison.OrdinalIgnoreCase),
					CanEnrollInPaperlessBilling = policyInfo.SubData.IsEligibleForEnrollGopaperless,
					IsECheckPaymentAllowed = policyInfo.SubData.IsEligibleForACHPayments,
					AreIdCardsAvailable = policyInfo.SubData.IsEligibleForIDCards,
					ShowAsPaidInFull = policyInfo.CoreDetails.PaymentMethod == "CP" || policyInfo.CoreDetails.PaymentMethod == "CF"
				},
			};
			return shallowPolicy;
		}

		/// <summary>
		/// This instance's ContactInformation and the shallow policy's Flags are dereferenced
		/// without checks, so both must be non-null.
		/// </summary>
		public void PatchFromShallowPolicy(IPolicy shallowPolicy)
		{
			// A null shallow date keeps the current one, so a cancellation date cannot be cleared
			// here.
			this.CancellationDate = shallowPolicy.CancellationDate ?? this.CancellationDate;
			// Copied unconditionally, so a shallow value of 0 overwrites the current term.
			this.BillingTerm = shallowPolicy.BillingTerm;
			this.ContactInformation.EmailAddress = shallowPolicy.ContactInformation?.EmailAddress ?? this.ContactInformation.EmailAddress;
			// Unlike the null checks around it, an empty string here also keeps the current
			// method.
			this.DocumentDeliveryMethod = string.IsNullOrEmpty(shallowPolicy.DocumentDeliveryMethod) ? this.DocumentDeliveryMethod : shallowPolicy.DocumentDeliveryMethod;
			// Status is merged before Flags is rebuilt because IsExpired reads the merged Status.
			this.Status = shallowPolicy.Status ?? this.Status;
			// Flags is replaced as a whole and ShowAsPaidInFull is not copied. After a patch it
			// holds whatever a new PolicyFlagsModel holds.
			this.Flags = new PolicyFlagsModel
			{
				IsCancelled = shallowPolicy.Flags.IsCancelled,
				IsLocked = shallowPolicy.Flags.IsLocked,
				IsExpired = this.Status != null && this.Status.Contains("expired", StringComparison.OrdinalIgnoreCase),
				CanEnrollInPaperlessBilling = shallowPolicy.Flags.CanEnrollInPaperlessBilling,
				IsECheckPaymentAllowed = shallowPolicy.Flags.IsECheckPaymentAllowed,
				AreIdCardsAvailable = shallowPolicy.Flags.AreIdCardsAvailable
			};
		}
	}
}

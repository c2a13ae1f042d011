/*
 * Maps policy business entities into a bindable client model whose properties raise change
 * notifications through SetProperty. The single-entity FromBusinessEntity copies core details,
 * members, beneficiaries, coverages and a base set of flags from an AssociatedPolicy. The tuple
 * overload calls that mapping first and then overlays cancellation date, agent, billing and
 * further flags from a PolicyInfo, so it depends on the first mapping having created Flags. A
 * shallow path hands a PolicyResponse to a generic IPolicy helper. Several setters also announce
 * derived property names, and NamedInsured is recomputed from Members on every read.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
    public class AssociatedPolicyModel : BindableObject, IPolicy,
        IFromBusinessEntity<(AssociatedPolicy AssociatedPolicy, PolicyInfo PolicyInfo), AssociatedPolicyModel>,
        IFromBusinessEntity<AssociatedPolicy, AssociatedPolicyModel>
    {
        /// <summary>
        /// Backing fields for the bindable properties below; each is written only through
        /// SetProperty in its property's setter, so every assignment, including those in the
        /// mapping initializers, goes through the notification path.
        /// </summary>
        private int _accountHolderId;
        private string _policyNumber;
        private int _quoteNumber;
        private int _policyId;
        private PolicyTerm _term;
        private int? _endorsementNumber;
        private DateTime? _endorsementEffectiveDate;
        private int? _firmId;
        private string? _suffix;
        private string _product;
        private string _subProduct;
        private string? _productVersion;
        private int _rateManual;
        private string _planCode;
        private string? _mediaCode;
        private string? _hotListCode;
        private string _state;
        private PolicyTypeEnum _type;
        private Channel _distributionChannel;
        private string? _status;
        private DateTime? _cancellationDate;
        private DateTime? _effectiveDate;
        private DateTime? _expirationDate;
        private DateTime? _ratingDate;
        private int _desiredDraftDay;
        private ContactInformationModel _contactInformation;
        private string? _businessName;
        private AgentDetailsModel? _agentDetails;
        private string? _documentDeliveryMethod;
        private List<DiscountModel>? _discounts;
        private PolicyFlagsModel? _flags;
        private BillingDetailsModel? _billingDetails;
        private int _billingTerm;
        private List<CoverageModel>? _coverages;
        private string? _siteName;
        private List<MemberModel>? _members;
        private List<MemberModel>? _beneficiaries;

        public int AccountHolderId { get => _accountHolderId; set => SetProperty(ref _accountHolderId, value); }
        public string PolicyNumber { get => _policyNumber; set => SetProperty(ref _policyNumber, value); }
        public int QuoteNumber { get => _quoteNumber; set => SetProperty(ref _quoteNumber, value); }
        public int PolicyId { get => _policyId; set => SetProperty(ref _policyId, value); }
        public PolicyTerm Term { get => _term; set => SetProperty(ref _term, value); }
        public int? EndorsementNumber { get => _endorsementNumber; set => SetProperty(ref _endorsementNumber, value); }
        public DateTime? EndorsementEffectiveDate { get => _endorsementEffectiveDate; set => SetProperty(ref _endorsementEffectiveDate, value); }
        public int? FirmId { get => _firmId; set => SetProperty(ref _firmId, value); }
        public string? Suffix { get => _suffix; set => SetProperty(ref _suffix, value); }
        public string Product { get => _product; set => SetProperty(ref _product, value); }
        /// <summary>
        /// FriendlyType is announced unconditionally after SetProperty, so views bound to it
        /// refresh whenever SubProduct is assigned, even with the same value.
        /// </summary>
        public string SubProduct { get => _subProduct; set { SetProperty(ref _subProduct, value); RaisePropertyChanged("FriendlyType"); } }
        public string? ProductVersion { get => _productVersion; set => SetProperty(ref _productVersion, value); }
        public int RateManual { get => _rateManual; set => SetProperty(ref _rateManual, value); }
        public string PlanCode { get => _planCode; set => SetProperty(ref _planCode, value); }
        public string? MediaCode { get => _mediaCode; set => SetProperty(ref _mediaCode, value); }
        public string? HotListCode { get => _hotListCode; set => SetProperty(ref _hotListCode, value); }
        public string State { get => _state; set => SetProperty(ref _state, value); }
        /// <summary>
        /// Type feeds two derived names, so both FriendlyType and NPSType are announced on every
        /// assignment.
        /// </summary>
        public PolicyTypeEnum Type { get => _type; set { SetProperty(ref _type, value); RaisePropertyChanged("FriendlyType"); RaisePropertyChanged("NPSType"); } }
        public Channel DistributionChannel { get => _distributionChannel; set => SetProperty(ref _distributionChannel, value); }
        public string? Status { get => _status; set => SetProperty(ref _status, value); }
        public DateTime? CancellationDate { get => _cancellationDate; set => SetProperty(ref _cancellationDate, value); }
        /// <summary>
        /// EffectiveDate and ExpirationDate both announce FriendlyDateRange, so the displayed range
        /// refreshes when either end changes.
        /// </summary>
        public DateTime? EffectiveDate { get => _effectiveDate; set { SetProperty(ref _effectiveDate, value); RaisePropertyChanged("FriendlyDateRange"); } }
        public DateTime? ExpirationDate { get => _expirationDate; set { SetProperty(ref _expirationDate, value); RaisePropertyChanged("FriendlyDateRange"); } }
        public DateTime? RatingDate { get => _ratingDate; set => SetProperty(ref _ratingDate, value); }
        public int DesiredDraftDay { get => _desiredDraftDay; set => SetProperty(ref _desiredDraftDay, value); }
        public ContactInformationModel ContactInformation { get => _contactInformation; set => SetProperty(ref _contactInformation, value); }
        public string? BusinessName { get => _businessName; set => SetProperty(ref _businessName, value); }
        public AgentDetailsModel? AgentDetails { get => _agentDetails; set => SetProperty(ref _agentDetails, value); }
        public string? DocumentDeliveryMethod { get => _documentDeliveryMethod; set => SetProperty(ref _documentDeliveryMethod, value); }
        public List<DiscountModel>? Discounts { get => _discounts; set => SetProperty(ref _discounts, value); }
        public PolicyFlagsModel? Flags { get => _flags; set => SetProperty(ref _flags, value); }
        public BillingDetailsModel? BillingDetails { get => _billingDetails; set => SetProperty(ref _billingDetails, value); }
        public int BillingTerm { get => _billingTerm; set => SetProperty(ref _billingTerm, value); }
        public List<CoverageModel>? Coverages { get => _coverages; set => SetProperty(ref _coverages, value); }
        public string? SiteName { get => _siteName; set => SetProperty(ref _siteName, value); }
        /// <summary>
        /// Replacing the list announces NamedInsured because that value is derived from Members;
        /// adding or removing items in the same List raises nothing, so callers must assign a new
        /// list to refresh bindings.
        /// </summary>
        public List<MemberModel>? Members { get => _members; set { SetProperty(ref _members, value); RaisePropertyChanged(nameof(NamedInsured)); } }
        public List<MemberModel>? Beneficiaries { get => _beneficiaries; set => SetProperty(ref _beneficiaries, value); }

        /// <summary>
        /// Returns the first member whose relationship equals "Primary" exactly (ordinal,
        /// case-sensitive), or null when Members is null or has no such entry; with two "Primary"
        /// members the earlier one wins.
        /// </summary>
        public MemberModel? NamedInsured => Members?.FirstOrDefault(m => m.RelationshipToAccountHolder == "Primary");

        /// <summary>
        /// Builds the base model from an AssociatedPolicy alone. Null QuoteNumber and RateManual
        /// become 0, a null status becomes "active", Type is always Personal and DesiredDraftDay 0.
        /// Contact details come from the policy owner when one exists, else from the entity itself.
        /// Null member, beneficiary and coverage collections become empty lists. Flags is always
        /// created: IsExpired looks for "expired" anywhere in the status ignoring case, each
        /// payment flag is set when the payment method equals either of its two codes, and the ID
        /// card, claims center and contact-update flags stay false.
        /// </summary>
        public static AssociatedPolicyModel FromBusinessEntity(AssociatedPolicy entity) => new AssociatedPolicyModel
        {
            PolicyNumber = entity.Product.CoreDetail.PolicyNumber,
            QuoteNumber = entity.Product.CoreDetail.QuoteNumber == null ? 0 : (int)entity.Product.CoreDetail.QuoteNumber,
            PolicyId = entity.Product.CoreDetail.PolicyId.Value,
            EndorsementNumber = entity.CurrentEndorsement.EndorsementNumber,
            FirmId = entity.Product.CoreDetail.FirmId,
            Suffix = entity.Product.CoreDetail.PolicySuffix,
            Product = entity.Product.CoreDetail.Product,
            SubProduct = entity.Product.CoreDetail.SubProduct,
            ProductVersion = entity.Product.CoreDetail.ProductVersion,
            RateManual = entity.Product.CoreDetail.RateManual == null ? 0 : (int)entity.Product.CoreDetail.RateManual,
            PlanCode = entity.Product.CoreDetail.PlanCode,
            MediaCode = entity.Product.CoreDetail.MediaCode,
            State = entity.Product.CoreDetail.State,
            Type = PolicyTypeEnum.Personal,
            DistributionChannel = entity.Product.CoreDetail.DistributionChannel,
            Status = entity.Product.CoreDetail.PolicyStatus ?? "active",
            EffectiveDate = entity.Product.CoreDetail.EffectiveDate,
            ExpirationDate = entity.Product.CoreDetail.ExpirationDate,
            RatingDate = entity.Product.CoreDetail.RatingDate,
            DesiredDraftDay = 0,
            ContactInformation = ContactInformationModel.FromBusinessEntity(entity.Product.PolicyOwner != null ? entity.Product.PolicyOwner.ContactInformation : entity.ContactInformation),
            Members = entity.Product.Members?.Select(m => MemberModel.FromBusinessEntity(m)).ToList() ?? [],
            Beneficiaries = entity.Product.Beneficiaries?.Select(b =>
            {
                // A beneficiary who also appears among members is mapped from the member record,
                // matched by PersonId with the first match winning; otherwise the beneficiary
                // record itself is mapped. For example, a beneficiary with PersonId 7 and a member
                // with PersonId 7 yields that member's data.
                var benInfo = entity.Product.Members?.FirstOrDefault(m => m.PersonId == b.PersonId);
                return benInfo is not null ? MemberModel.FromBusinessEntity(benInfo) : MemberModel.FromBusinessEntity(b);
            })?.ToList() ?? [],
            Coverages = entity.Product.Coverages?.Select(c => CoverageModel.FromBusinessEntity(c)).ToList() ?? [],
            SiteName = entity.Product.CoreDetail.SiteName,
            Flags = new PolicyFlagsModel
            {
                IsCancelled = entity.Product.CoreDetail.IsPolicyCancelled,
                IsLocked = entity.Product.CoreDetail.IsPolicyLocked,
                IsExpired = entity.Product.CoreDetail.PolicyStatus != null && entity.Product.CoreDetail.PolicyStatus.Contains("expired", StringComparison.OrdinalIgnoreCase),
                CanViewIdCards = false,
                AreIdCardsAvailable = false,
                IsClaimsCenterAvailable = false,
                IsEnrolledInAutoPay = entity.Product.CoreDetail.PaymentMethod == "AC" || entity.Product.CoreDetail.PaymentMethod == "AS",
                ShowAsPaidInFull = entity.Product.CoreDetail.PaymentMethod == "CP" || entity.Product.CoreDetail.PaymentMethod == "CF",
                CanUpdateContactInformation = false
            }
        };

        /// <summary>
        /// Enriches the base mapping with data only PolicyInfo carries and returns the same
        /// instance the base mapping created.
        /// </summary>
        public static AssociatedPolicyModel FromBusinessEntity((AssociatedPolicy AssociatedPolicy, PolicyInfo PolicyInfo) entity)
        {
            // The base mapping must run first because it creates Flags, which the following lines
            // mutate; the null-forgiving operators rely on that.
            var policyDetails = FromBusinessEntity(entity.AssociatedPolicy);
            policyDetails.CancellationDate = entity.PolicyInfo.SubData.PolicyCancellationDate;
            // Agent details, billing details and the cancellation date are set only by this
            // overload, so models built from an AssociatedPolicy alone leave them null.
            policyDetails.AgentDetails = AgentDetailsModel.FromBusinessEntity(entity.PolicyInfo.AgentDetails);
            policyDetails.BillingDetails = BillingDetailsModel.FromBusinessEntity(entity.PolicyInfo.BillingDetails);
            policyDetails.Flags!.CanEnrollInPaperlessBilling = entity.PolicyInfo.SubData.IsEligibleForEnrollGopaperless;
            policyDetails.Flags!.IsPaperlessBillingConsentPending = entity.PolicyInfo.SubData.IsGoPaperlessConsentPending;
            // The flag is the inverse of availability: IsEmailAvailable true gives IsEmailRequired
            // false, and false gives true.
            policyDetails.Flags!.IsEmailRequired = !entity.PolicyInfo.SubData.IsEmailAvailable;
            policyDetails.Flags!.MarketingOptOut = entity.PolicyInfo.SubData.MarketingOptOut;
            // Only strings longer than three characters reach bool.Parse, so null, empty or short
            // values give false without parsing. "true" (four characters) gives true and "false"
            // gives false, while any other long string makes bool.Parse throw FormatException,
            // which aborts the whole mapping.
            policyDetails.Flags!.OutBoundCallsOptIn = !string.IsNullOrEmpty(entity.PolicyInfo.SubData.OutBoundCallsOptIn)
                && entity.PolicyInfo.SubData.OutBoundCallsOptIn.Length > 3
                && bool.Parse(entity.PolicyInfo.SubData.OutBoundCallsOptIn);
            policyDetails.Flags!.IsECheckPaymentAllowed = entity.PolicyInfo.SubData.IsEligibleForACHPayments;
            policyDetails.Flags!.IsCrossSellAllowed = entity.PolicyInfo.SubData.IsCrossSellAllowed;
            policyDetails.Flags!.IsLearningCenterAllowed = entity.PolicyInfo.SubData.IsLearningCenterAllowed;
            // CanEnrollInAutoPay and CanChangeAutoPay come from eligibility data here, while
            // IsEnrolledInAutoPay was already derived from the payment method in the base mapping.
            policyDetails.Flags!.CanEnrollInAutoPay = entity.PolicyInfo.SubData.IsEligibleForAutoPayEnroll;
            policyDetails.Flags!.CanChangeAutoPay = entity.PolicyInfo.SubData.IsEligibleForAutoPayChange;

            return policyDetails;
        }

        /// <summary>
        /// Delegates to the generic static helper on IPolicy, specialized for this model type; the
        /// response may be null and is passed through unchanged.
        /// </summary>
        public static AssociatedPolicyModel FromShallowBusinessEntity(PolicyResponse? shallowPolicyResponse) => IPolicy.FromShallowBusinessEntity<AssociatedPolicyModel>(shallowPolicyResponse);
    }
}

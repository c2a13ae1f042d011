/*
 * A bindable policy model that a PolicyResponse is mapped into. Every setter stores its value
 * through BindableObject.SetProperty. Some setters also raise change notifications for values
 * computed from them, such as the IPolicy FriendlyType, NPSType and FriendlyDateRange members and
 * the ExcludedDrivers list, so bound views read them again. FromBusinessEntity fills the model
 * from the response's PolicyInfo, its associated policies and a set of derived flags.
 * FromShallowBusinessEntity hands a lighter response to a generic builder on IPolicy.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.LineOfBusinesses;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Core;
using Constants = SyleVel.LorsaRio.Shared.Client.Core.Constants;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
    /// <summary>
    /// Implements IPolicy so code written against the interface, including its computed members,
    /// can work on this model, and IFromBusinessEntity so callers can build it from a
    /// PolicyResponse.
    /// </summary>
    public class PolicyModel : BindableObject, IPolicy, IFromBusinessEntity<PolicyResponse, PolicyModel>
    {
        private int _accountHolderId;
        private string _policyNumber;
        private int _quoteNumber;
        private int _policyId;
        /// <summary>
        /// The mapping below never sets Term; the int term from CoreDetails goes to BillingTerm
        /// instead.
        /// </summary>
        private PolicyTerm _term;
        private int? _endorsementNumber;
        private DateTime? _endorsementEffectiveDate;
        private int? _firmId;
        private string _suffix;
        private string _product;
        private string _subProduct;
        private string _productVersion;
        private int _rateManual;
        private string _planCode;
        private string _mediaCode;
        private string _hotListCode;
        private string _state;
        private PolicyTypeEnum _type;
        private Channel _distributionChannel;
        private string _status;
        private DateTime? _cancellationDate;
        private DateTime? _effectiveDate;
        private DateTime? _expirationDate;
        private DateTime? _ratingDate;
        private int _desiredDraftDay;
        private ContactInformationModel _contactInformation;

        private string _businessName;
        private AgentDetailsModel _agentDetails;
        private string _documentDeliveryMethod;
        private List<DiscountModel> _discounts;
        private PolicyFlagsModel _flags;
        private BillingDetailsModel _billingDetails;
        private int _billingTerm;
        private List<CoverageModel> _coverages;
        private string _siteName;
        private List<VehicleModel> _vehicles;
        private List<DriverModel> _drivers;
        private List<LineOfBusinessesModel> _lineOfBusinesses;
        private List<AssociatedPolicyModel> _associatedPolicies;
        private List<AncillaryProductModel> _ancillaryProducts;

        public int AccountHolderId
        {
            get => _accountHolderId;
            set => SetProperty(ref _accountHolderId, value);
        }

        public string PolicyNumber
        {
            get => _policyNumber;
            set => SetProperty(ref _policyNumber, value);
        }

        public int QuoteNumber
        {
            get => _quoteNumber;
            set => SetProperty(ref _quoteNumber, value);
        }

        public int PolicyId
        {
            get => _policyId;
            set => SetProperty(ref _policyId, value);
        }

        public PolicyTerm Term
        {
            get => _term;
            set => SetProperty(ref _term, value);
        }

        public int? EndorsementNumber
        {
            get => _endorsementNumber;
            set => SetProperty(ref _endorsementNumber, value);
        }

        public DateTime? EndorsementEffectiveDate
        {
            get => _endorsementEffectiveDate;
            set => SetProperty(ref _endorsementEffectiveDate, value);
        }

        public int? FirmId
        {
            get => _firmId;
            set => SetProperty(ref _firmId, value);
        }

        public string Suffix
        {
            get => _suffix;
            set => SetProperty(ref _suffix, value);
        }

        public string Product
        {
            get => _product;
            set => SetProperty(ref _product, value);
        }

        /// <summary>
        /// The notification is raised after SetProperty, so a listener that reads FriendlyType
        /// again sees the new SubProduct already stored.
        /// </summary>
        public string SubProduct
        {
            get => _subProduct;
            set
            {
                SetProperty(ref _subProduct, value);
                RaisePropertyChanged(nameof(IPolicy.FriendlyType));
            }
        }

        public string ProductVersion
        {
            get => _productVersion;
            set => SetProperty(ref _productVersion, value);
        }

        public int RateManual
        {
            get => _rateManual;
            set => SetProperty(ref _rateManual, value);
        }

        public string PlanCode
        {
            get => _planCode;
            set => SetProperty(ref _planCode, value);
        }

        public string MediaCode
        {
            get => _mediaCode;
            set => SetProperty(ref _mediaCode, value);
        }

        public string HotListCode
        {
            get => _hotListCode;
            set => SetProperty(ref _hotListCode, value);
        }

        public string State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }

        /// <summary>
        /// The type feeds two computed interface members, so both notifications follow the stored
        /// value.
        /// </summary>
        public PolicyTypeEnum Type
        {
            get => _type;
            set
            {
                SetProperty(ref _type, value);
                RaisePropertyChanged(nameof(IPolicy.FriendlyType));
                RaisePropertyChanged(nameof(IPolicy.NPSType));
            }
        }

        public Channel DistributionChannel
        {
            get => _distributionChannel;
            set => SetProperty(ref _distributionChannel, value);
        }

        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public DateTime? CancellationDate
        {
            get => _cancellationDate;
            set => SetProperty(ref _cancellationDate, value);
        }

        /// <summary>
        /// EffectiveDate and ExpirationDate each raise FriendlyDateRange, so the range refreshes
        /// whichever end changes.
        /// </summary>
        public DateTime? EffectiveDate
        {
            get => _effectiveDate;
            set
            {
                SetProperty(ref _effectiveDate, value);
                RaisePropertyChanged(nameof(IPolicy.FriendlyDateRange));
            }
        }

        public DateTime? ExpirationDate
        {
            get => _expirationDate;
            set
            {
                SetProperty(ref _expirationDate, value);
                RaisePropertyChanged(nameof(IPolicy.FriendlyDateRange));
            }
        }

        public DateTime? RatingDate
        {
            get => _ratingDate;
            set => SetProperty(ref _ratingDate, value);
        }

        public int DesiredDraftDay
        {
            get => _desiredDraftDay;
            set => SetProperty(ref _desiredDraftDay, value);
        }

        public ContactInformationModel ContactInformation
        {
            get => _contactInformation;
            set => SetProperty(ref _contactInformation, value);
        }

        public string BusinessName
        {
            get => _businessName;
            set => SetProperty(ref _businessName, value);
        }

        /// <summary>
        /// Exposes IPolicy.FriendlyDateRange as a plain property of this class, reached through an
        /// interface cast, for callers that hold a PolicyModel reference.
        /// </summary>
        public string GetFriendlyDateRange => ((IPolicy)this).FriendlyDateRange;

        public AgentDetailsModel AgentDetails
        {
            get => _agentDetails;
            set => SetProperty(ref _agentDetails, value);
        }

        public string DocumentDeliveryMethod
        {
            get => _documentDeliveryMethod;
            set => SetProperty(ref _documentDeliveryMethod, value);
        }

        public List<DiscountModel> Discounts
        {
            get => _discounts;
            set => SetProperty(ref _discounts, value);
        }

        public PolicyFlagsModel Flags
        {
            get => _flags;
            set => SetProperty(ref _flags, value);
        }

        public BillingDetailsModel BillingDetails
        {
            get => _billingDetails;
            set => SetProperty(ref _billingDetails, value);
        }

        public int BillingTerm
        {
            get => _billingTerm;
            set => SetProperty(ref _billingTerm, value);
        }

        public List<CoverageModel> Coverages
        {
            get => _coverages;
            set => SetProperty(ref _coverages, value);
        }

        public string SiteName
        {
            get => _siteName;
            set => SetProperty(ref _siteName, value);
        }

        public List<VehicleModel> Vehicles
        {
            get => _vehicles;
            set => SetProperty(ref _vehicles, value);
        }

        /// <summary>
        /// ExcludedDrivers is computed from this list, so replacing the list raises its change too;
        /// adding or removing items in the same List does not notify.
        /// </summary>
        public List<DriverModel> Drivers
        {
            get => _drivers;
            set
            {
                SetProperty(ref _drivers, value);
                RaisePropertyChanged(nameof(ExcludedDrivers));
            }
        }

        public List<LineOfBusinessesModel> LineOfBusinesses
        {
            get => _lineOfBusinesses;
            set
            {
                SetProperty(ref _lineOfBusinesses, value);
                RaisePropertyChanged(nameof(LineOfBusinesses));
            }
        }
        /// <summary>
        /// Builds a new list on each read, keeping drivers whose Status exactly matches one of four
        /// strings; the match is case-sensitive. Drivers must not be null here, because Where on a
        /// null source throws; FromBusinessEntity supplies an empty list when the response has
        /// none.
        /// </summary>
        public List<DriverModel> ExcludedDrivers => Drivers.Where(d => d.Status == "Employee Excluded"
                                                                    || d.Status == "Excluded Driver"
                                                                    || d.Status == "Owner Excluded"
                                                                    || d.Status == "Relative Excluded")
                                                        .ToList();

        public List<AssociatedPolicyModel> AssociatedPolicies
        {
            get => _associatedPolicies;
            set => SetProperty(ref _associatedPolicies, value);
        }

        public List<AncillaryProductModel> AncillaryProducts
        {
            get => _ancillaryProducts;
            set => SetProperty(ref _ancillaryProducts, value);
        }

        /// <summary>
        /// Maps the response into a new model field by field. Nested parts are built by each model
        /// type's own FromBusinessEntity. Lists missing in the response become empty lists, except
        /// Discounts. The flags are derived from CoreDetails and SubData at the end.
        /// </summary>
        public static PolicyModel FromBusinessEntity(PolicyResponse policyResponse)
        {
            // PolicyInfo, and within it CoreDetails and SubData, are dereferenced without null
            // checks, so the response must carry all three.
            var entity = policyResponse.PolicyInfo;

            var policy = new PolicyModel();
            policy.PolicyNumber = entity.CoreDetails.PolicyNumber;
            // A missing quote number becomes 0, and a missing RateManual below also becomes 0.
            policy.QuoteNumber = entity.CoreDetails.QuoteNumber ?? default;
            // PolicyId is required; the null-forgiving Value throws InvalidOperationException when
            // CoreDetails has no id.
            policy.PolicyId = entity.CoreDetails.PolicyId!.Value;
            // Without latest endorsement information, both endorsement fields stay null.
            policy.EndorsementNumber = entity.LatestEndorsementInformation?.EndorsementNumber;
            policy.EndorsementEffectiveDate = entity.LatestEndorsementInformation?.EffectiveDate;
            policy.FirmId = entity.CoreDetails.FirmId;
            policy.Suffix = entity.CoreDetails.PolicySuffix;
            policy.Product = entity.CoreDetails.Product;
            policy.SubProduct = entity.CoreDetails.SubProduct;
            policy.ProductVersion = entity.CoreDetails.ProductVersion;
            policy.RateManual = entity.CoreDetails.RateManual ?? default;
            policy.PlanCode = entity.CoreDetails.PlanCode;
            policy.MediaCode = entity.CoreDetails.MediaCode;
            policy.State = entity.CoreDetails.State;
            // Product codes are matched exactly: "CV" gives BusinessAuto and "MC" gives
            // Motorcycle. Any other value, including null or a lowercase "cv", falls to Auto.
            policy.Type = entity.CoreDetails.Product switch
            {
                "CV" => PolicyTypeEnum.BusinessAuto,
                "MC" => PolicyTypeEnum.Motorcycle,
                _ => PolicyTypeEnum.Auto
            };

            policy.DistributionChannel = entity.CoreDetails.DistributionChannel;
            policy.Status = entity.CoreDetails.PolicyStatus;
            policy.CancellationDate = entity.SubData.PolicyCancellationDate;
            policy.EffectiveDate = entity.CoreDetails.EffectiveDate;
            policy.ExpirationDate = entity.CoreDetails.ExpirationDate;
            policy.RatingDate = entity.CoreDetails.RatingDate;
            policy.DesiredDraftDay = entity.SubData.DesiredDraftDay;
            policy.BillingDetails = BillingDetailsModel.FromBusinessEntity(entity.BillingDetails);
            // BillingTerm takes the int CoreDetails.Term; the PolicyTerm-typed Term property is
            // left at its default.
            policy.BillingTerm = entity.CoreDetails.Term;
            policy.ContactInformation = ContactInformationModel.FromBusinessEntity(entity.ContactInformation);
            policy.BusinessName = entity.SubData.BusinessName;
            policy.AgentDetails = AgentDetailsModel.FromBusinessEntity(entity.AgentDetails);
            // Null child collections become empty lists, so Drivers is never null after mapping
            // and ExcludedDrivers can be read.
            policy.Vehicles = entity.Vehicles?.Select(v => VehicleModel.FromBusinessEntity(v)).ToList() ?? new();
            policy.Drivers = entity.Drivers?.Select(d => DriverModel.FromBusinessEntity(d)).ToList() ?? new();
            policy.LineOfBusinesses = entity.LineOfBusinesses?.Select(d => LineOfBusinessesModel.FromBusinessEntity(d)).ToList() ?? new();
            // A non-empty PreferredMailDocuments wins. For example, null or "" there picks
            // DocumentDeliveryMethod, and any other text is used as is.
            policy.DocumentDeliveryMethod = string.IsNullOrEmpty(entity.SubData.PreferredMailDocuments)
                ? entity.SubData.DocumentDeliveryMethod
                : entity.SubData.PreferredMailDocuments;
            // Unlike the other lists, Discounts stays null when the response has no discounts.
            // When it has them, those marked IsRemoved are dropped after conversion.
            policy.Discounts = entity.PolicyDiscounts?.Select(d => DiscountModel.FromBusinessEntity(d))
                ?.Where(d => !d.IsRemoved)
                .ToList();
            policy.SiteName = entity.CoreDetails.SiteName;

            // Associated policies come from the top-level response, not from PolicyInfo.
            policy.AssociatedPolicies = policyResponse.AssociatedPolicies?.Select(p => AssociatedPolicyModel.FromBusinessEntity(p)).ToList() ?? new();
            // IsExpired is true when PolicyStatus contains "expired" in any case, such as
            // "EXPIRED", and false when the status is null. OutBoundCallsOptIn is false for null,
            // empty or strings of three characters or fewer, for example "Yes". Longer strings go
            // to bool.Parse: "true" gives true, "false" gives false, and any other text longer
            // than three characters throws FormatException. IsClaimsCenterAvailable is set to true
            // regardless of the response. ShowAsPaidInFull is true only for payment methods "CP"
            // or "CF". IsIndividualCV needs product "CV" and a business entity listed in
            // Constants.IndividualCVBusinessEntities. CanUpdateContactInformation is simply the
            // negation of IsPolicyCancelled.
            policy.Flags = new()
            {
                IsCancelled = entity.CoreDetails.IsPolicyCancelled,
                IsLocked = entity.CoreDetails.IsPolicyLocked,
                IsExpired = entity.CoreDetails.PolicyStatus != null &&
                    entity.CoreDetails.PolicyStatus.Contains("expired", StringComparison.OrdinalIgnoreCase),
                IsEmailRequired = !entity.SubData.IsEmailAvailable,
                IsPaperlessBillingConsentPending = entity.SubData.IsGoPaperlessConsentPending,
                CanEnrollInPaperlessBilling = entity.SubData.IsEligibleForEnrollGopaperless,
                MarketingOptOut = entity.SubData.MarketingOptOut,
                OutBoundCallsOptIn = !string.IsNullOrEmpty(entity.SubData.OutBoundCallsOptIn)
                                    ? entity.SubData.OutBoundCallsOptIn?.Length > 3
                                        ? bool.Parse(entity.SubData.OutBoundCallsOptIn)
                                        : false
                                    : false,
                IsECheckPaymentAllowed = entity.SubData.IsEligibleForACHPayments,
                IsCrossSellAllowed = entity.SubData.IsCrossSellAllowed,
                IsLearningCenterAllowed = entity.SubData.IsLearningCenterAllowed,
                AreIdCardsAvailable = entity.SubData.IsEligibleForIDCards,
                IsClaimsCenterAvailable = true,
                CanEnrollInAutoPay = entity.SubData.IsEligibleForAutoPayEnroll,
                CanChangeAutoPay = entity.SubData.IsEligibleForAutoPayChange,
                IsEnrolledInAutoPay = entity.SubData.IsEnrolledInAutoPay,
                ShowAsPaidInFull = entity.CoreDetails.PaymentMethod == "CP" || entity.CoreDetails.PaymentMethod == "CF",
                IsIndividualCV = entity.CoreDetails.Product == "CV" && Constants.IndividualCVBusinessEntities.Contains(entity.SubData.BusinessEntity),
                CanUpdateContactInformation = !entity.CoreDetails.IsPolicyCancelled
            };
            // Null ancillary products become an empty list, like the other child collections.
            policy.AncillaryProducts = entity.AncillaryProducts?.Select(p => AncillaryProductModel.FromBusinessEntity(p)).ToList() ?? new();


            return policy;
        }

        /// <summary>
        /// Hands the shallow response to IPolicy's generic builder with PolicyModel as the type
        /// argument, and returns whatever that builder produces instead of the full mapping above.
        /// </summary>
        public static PolicyModel FromShallowBusinessEntity(PolicyResponse shallowPolicyResponse)
        {
            return IPolicy.FromShallowBusinessEntity<PolicyModel>(shallowPolicyResponse);

        }
    }
}

// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Policy of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Policy;

public class AddPolicyNoteRequest
{
    public int PolicyID { get; set; }
    public string NoteType { get; set; }
    public string Note { get; set; }
    public int EmployeeNumber { get; set; }
    public int QuoteNumber { get; set; }
}

public class BillingDetails
{
    public decimal? CurrentAmountDue { get; set; }
    public DateTime? AmountDueDate { get; set; }
    public decimal? MinimumAmountDue { get; set; }
    public DateTime? MinimumDueDate { get; set; }
    public decimal? LastPaymentAmount { get; set; }
    public decimal? RemainingBalanceAmount { get; set; }
    public decimal? TotalPremiumAmount { get; set; }
    public string PaymentMethod { get; set; }
    public string PaymentPlan { get; set; }
    public string CustomerCareNumber { get; set; }
    public string PaymentPlanDescription { get; set; }
}

public class BillingDetailsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public BillingDetails BillingDetails { get; set; }
}

public class GetCompanyInfoRequest
{
}

public class GetCompanyInfoResponse
{
}

public class LoadPhoneNumbersResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<PhoneNumber> PhoneNumbers { get; set; }
}

public class LoadPolicyTermsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<PolicyTermInfo> PolicyTerms { get; set; }
}

public class PolicyTermInfo
{
    public int PolicyId { get; set; }
    public DateTime? EffectiveDate { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public PolicyTerm PolicyTerm { get; set; }
}

public class PhoneNumber
{
    public bool? AllowMarketingCalls { get; set; }
    public bool? AllowMarketingTexts { get; set; }
    public bool? AllowServiceCalls { get; set; }
    public bool? AllowServiceTexts { get; set; }
    public string PhoneName { get; set; }
    public string PhoneNumberId { get; set; }
    public string Number { get; set; }
    public string CountryCode { get; set; }
    public string FullNumber { get; set; }
    public string Type { get; set; }
    public string UnitTypeCode { get; set; }
    public int? Priority { get; set; }
    public int? UnitId { get; set; }
    public bool IsDelete { get; set; }
}

public class EmailAddress
{
    public string Email { get; set; }
    public int? Priority { get; set; }
    public string EmailType { get; set; }
}

public class PolicyResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public PolicyInfo PolicyInfo { get; set; }
    public List<AssociatedPolicy> AssociatedPolicies { get; set; }
    public int AccountHolderId { get; set; }
}

public class PolicyInfo
{
    public CoreDetails CoreDetails { get; set; }
    public SubData SubData { get; set; }
    public LatestEndorsementInformation LatestEndorsementInformation { get; set; }
    public BillingDetails BillingDetails { get; set; }
    public ContactInformation ContactInformation { get; set; }
    public AgentDetails AgentDetails { get; set; }
    public List<Vehicle> Vehicles { get; set; }
    public List<Driver> Drivers { get; set; }
    public List<LineOfBusiness> LineOfBusinesses { get; set; }
    public List<Discount> PolicyDiscounts { get; set; }
    public List<AncillaryProduct> AncillaryProducts { get; set; }
    public HouseholdPolicyInfo HouseholdPolicyInfo { get; set; }
}

public class CoreDetails
{
    public string PolicyNumber { get; set; }
    public string PolicySuffix { get; set; }
    public string Product { get; set; }
    public string SubProduct { get; set; }
    public string ProductVersion { get; set; }
    public string PlanCode { get; set; }
    public string MediaCode { get; set; }
    public string State { get; set; }
    public string PolicyStatus { get; set; }
    public string SiteName { get; set; }
    public string PaymentMethod { get; set; }
    public int? QuoteNumber { get; set; }
    public int? PolicyId { get; set; }
    public int? FirmId { get; set; }
    public int? RateManual { get; set; }
    public int Term { get; set; }
    public Channel DistributionChannel { get; set; }
    public DateTime? EffectiveDate { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public DateTime? RatingDate { get; set; }
    public bool IsPolicyCancelled { get; set; }
    public bool IsPolicyLocked { get; set; }
}

public class SubData
{
    public DateTime? PolicyCancellationDate { get; set; }
    public int DesiredDraftDay { get; set; }
    public string BusinessName { get; set; }
    public string PreferredMailDocuments { get; set; }
    public string DocumentDeliveryMethod { get; set; }
    public string OutBoundCallsOptIn { get; set; }
    public string BusinessEntity { get; set; }
    public bool IsEmailAvailable { get; set; }
    public bool AgencyServicedPolicy { get; set; }
    public bool? IsGoPaperlessConsentPending { get; set; }
    public bool? IsEligibleForEnrollGopaperless { get; set; }
    public bool? MarketingOptOut { get; set; }
    public bool? IsEligibleForACHPayments { get; set; }
    public bool? IsCrossSellAllowed { get; set; }
    public bool? IsLearningCenterAllowed { get; set; }
    public bool? IsEligibleForIDCards { get; set; }
    public bool? IsEligibleForAutoPayEnroll { get; set; }
    public bool? IsEligibleForAutoPayChange { get; set; }
    public bool? IsEnrolledInAutoPay { get; set; }
}

public class LatestEndorsementInformation
{
    public int? EndorsementNumber { get; set; }
    public DateTime? EffectiveDate { get; set; }
}

public class HouseholdPolicyInfo
{
    public List<CoreCoverage> Coverages { get; set; }
    public List<SyleVel.LorsaRio.Models.BusinessEntity.Household.Policy.PropertyInfo> Properties { get; set; }
}

public class ContactInformation
{
    public string FirstName { get; set; }
    public string MiddleName { get; set; }
    public string LastName { get; set; }
    public string EmailAddress { get; set; }
    public DateTime? Dob { get; set; }
    public HomeAddress HomeAddress { get; set; }
    public GaragingAddress GaragingAddress { get; set; }
    public MailingAddress MailingAddress { get; set; }
    public List<PhoneNumber> PhoneNumbers { get; set; }
}

public class HomeAddress
{
    public string Address { get; set; }
    public string SecondaryAddress { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
}

public class GaragingAddress
{
    public string Address { get; set; }
    public string SecondaryAddress { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
    public string County { get; set; }
}

public class MailingAddress
{
    public string Address { get; set; }
    public string SecondaryAddress { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
    public string Country { get; set; }
    public DateTime? ExpirationDate { get; set; }
}

public class AgentAddress
{
    public string Address { get; set; }
    public string SecondaryAddress { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
    public AddressType AddressType { get; set; }
}

public class AgentDetails
{
    public int? AgentId { get; set; }
    public string AgencyName { get; set; }
    public string AgencyPhoneNumber { get; set; }
    public string AgencyFaxNumber { get; set; }
    public string AgencyEmailAddress { get; set; }
    public string AgencyContact { get; set; }
    public List<AgentAddress> Addresses { get; set; }
    public AgentAddress Address { get; set; }
    public bool? IsNonServicingAgent { get; set; }
}

public class Vehicle
{
    public string Type { get; set; }
    public string Model { get; set; }
    public string Make { get; set; }
    public string Style { get; set; }
    public string VehicleIdentificationNumber { get; set; }
    public string VinSymbol { get; set; }
    public string TransactionCode { get; set; }
    public int? Year { get; set; }
    public int? UnitNumber { get; set; }
    public bool? IsSuspended { get; set; }
    public bool? IsUmbrellaOnly { get; set; }
    public bool? IsInStorage { get; set; }
    public bool? IsRemoved { get; set; }
    public bool? IsSelfPropelled { get; set; }
    public List<AdditionalInterestsInfo> AdditionalInterests { get; set; }
    public List<Discount> Discounts { get; set; }
    public GaragingAddress GaragingAddress { get; set; }
    public List<CoreCoverage> Coverages { get; set; }
}

public class AdditionalInterestsInfo
{
    public string Name { get; set; }
    public string InterestType { get; set; }
}

public class Driver
{
    public string DriverStatus { get; set; }
    public string MaritalStatus { get; set; }
    public string Relationship { get; set; }
    public string Gender { get; set; }
    public string DriverLicenseNumber { get; set; }
    public string DriverLicenseState { get; set; }
    public string TransactionCode { get; set; }
    public string FirstName { get; set; }
    public string MiddleName { get; set; }
    public string LastName { get; set; }
    public string DriverType { get; set; }
    public DateTime? BirthDate { get; set; }
    public int? DriverNumber { get; set; }
    public int? EndorsementNumber { get; set; }
    public int? ViolationPoints { get; set; }
    public EmailAddress EmailAddress { get; set; }
    public List<Discount> Discounts { get; set; }
}

public class LineOfBusiness
{
    public string PaymentPlanId { get; set; }
    public string Name { get; set; }
    public string Cost { get; set; }
    public string ProductVersion { get; set; }
    public string TermPremium { get; set; }
    public string PaymentMethod { get; set; }
    public string PaymentPlanDescription { get; set; }
    public DateTime? RatingDate { get; set; }
}

public class Discount
{
    public string DiscountCode { get; set; }
    public string DiscountDescription { get; set; }
    public bool? IsRemoved { get; set; }
}

public class AncillaryProduct
{
    public CoreDetails CoreDetails { get; set; }
}

public class Coverage
{
    public string Level { get; set; }
    public string Type { get; set; }
    public decimal? PremiumAmount { get; set; }
}

public class CoreCoverage
{
    public string Limit { get; set; }
    public string CoverageName { get; set; }
    public string CoverageCode { get; set; }
    public string PrintDisplay { get; set; }
    public string UnitType { get; set; }
    public string CoverageCategory { get; set; }
    public string DeductibleAmount { get; set; }
    public string DeductibleDisplay { get; set; }
    public int UnitNumber { get; set; }
    public DateTime? EffectiveDate { get; set; }
    public bool? IsRemoved { get; set; }
}

public class AssociatedPolicy
{
    public AssociatedProduct Product { get; set; }
    public CurrentEndorsement CurrentEndorsement { get; set; }
    public ContactInformation ContactInformation { get; set; }
}

public class AssociatedProduct
{
    public CoreDetails CoreDetail { get; set; }
    public PolicyOwner PolicyOwner { get; set; }
    public List<Member> Members { get; set; }
    public List<Beneficiary> Beneficiaries { get; set; }
    public List<CoreCoverage> Coverages { get; set; }
}

public class PolicyOwner
{
    public ContactInformation ContactInformation { get; set; }
}

public class CurrentEndorsement
{
    public int? EndorsementNumber { get; set; }
}

public class Member
{
    public string PersonId { get; set; }
    public decimal? ClaimAmount { get; set; }
    public DateTime? EffectiveDate { get; set; }
    public bool? HasDisability { get; set; }
    public bool? IsTobaccoUser { get; set; }
    public DateTime MemberAddedDate { get; set; }
    public string RelationshipToAccountHolder { get; set; }
    public ContactInformation ContactInformation { get; set; }
}

public class Beneficiary
{
    public string PersonId { get; set; }
    public string RelationshipToAccountHolder { get; set; }
}

public class PolicyTypeResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public PolicyTypeEnum PolicyType { get; set; }
}

public class UpdateEmailRequest
{
    public string EmailAddress { get; set; }
    public string PolicyNumber { get; set; }
}

public class UpdateEmailResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class UpdatePolicyPhoneNumbersRequest
{
    public int PolicyId { get; set; }
    public List<PhoneNumber> PhoneNumbers { get; set; }
}

public class UpdatePolicyPhoneNumbersResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

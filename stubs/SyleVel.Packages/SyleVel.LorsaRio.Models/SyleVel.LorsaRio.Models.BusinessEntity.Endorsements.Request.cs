// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;

public class BundleKey
{
    public string Value { get; set; }

    public static implicit operator string(BundleKey bundleKey) => bundleKey?.Value;

    public static explicit operator BundleKey(string value) => new BundleKey { Value = value };
}

public class StartEndorsementBundleRequest
{
    public int QuoteNumber { get; set; }
    public DateTime EffectiveDate { get; set; }
}

public class DriverLicenseInfo
{
    public string Number { get; set; }
    public string Status { get; set; }
    public string State { get; set; }
}

public class AddDriverBundleRequest
{
    public AddDriverBundleRequest(BundleKey bundleKey, int quoteNumber)
    {
        BundleKey = bundleKey;
        QuoteNumber = quoteNumber;
    }

    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public DriverLicenseInfo DriverLicense { get; set; } = new();
    public string DriverStatus { get; set; }
    public DateTime BirthDate { get; set; }
    public string Suffix { get; set; }
    public string FirstName { get; set; }
    public string MiddleName { get; set; }
    public string LastName { get; set; }
    public string Gender { get; set; }
    public string MaritalStatus { get; set; }
    public DateTime MatureDriverCourseDate { get; set; }
    public bool HasAccidents { get; set; }
    public string Relationship { get; set; }
    public bool IsAwayStudent { get; set; }
    public bool IsGoodStudent { get; set; }
    public string PhoneNumber { get; set; }
    public string Email { get; set; }
}

public class AddVehicleBundleRequest
{
    public AddVehicleBundleRequest(BundleKey bundleKey, int quoteNumber)
    {
        BundleKey = bundleKey;
        QuoteNumber = quoteNumber;
    }

    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public string OwnershipStatus { get; set; }
    public string VehicleIdentificationNumber { get; set; }
    public string Make { get; set; }
    public string Model { get; set; }
    public string Style { get; set; }
    public int Year { get; set; }
    public string VehicleType { get; set; }
    public int AnnualMileage { get; set; }
    public string PrimaryUse { get; set; }
    public string AntiTheft { get; set; }
    public string TitleStatus { get; set; }
    public EndorsementAddress GaragingAddress { get; set; }
    public string Category { get; set; }
    public string Description { get; set; }
}

public class VehicleHistoryBundleRequest
{
    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public bool HasAccident { get; set; }
    public bool HasBrandedTitle { get; set; }
}

public class RemoveDriverBundleRequest
{
    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public int DriverNumber { get; set; }
}

public class RemoveVehicleBundleRequest
{
    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public int VehicleNumber { get; set; }
}

public class UnderwritingQuestionsBundleRequest
{
    public UnderwritingQuestionsBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    [System.Text.Json.Serialization.JsonConstructor]
    public UnderwritingQuestionsBundleRequest(BundleKey bundleKey, int quoteNumber, EndorsementQuestionCollection questions)
    {
        BundleKey = bundleKey;
        QuoteNumber = quoteNumber;
        Questions = questions;
    }

    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public EndorsementQuestionCollection Questions { get; set; }
}

public class AdditionalInterestRequest
{
    public string Name { get; set; }
    public string AdditionalInterestType { get; set; }
    public string Address { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
}

public class AddAdditionalInterestBundleRequest
{
    public string DocumentId { get; set; }
    public int QuoteId { get; set; }
    public int VehicleId { get; set; }
    public List<AdditionalInterestRequest> AdditionalInterestRequests { get; set; }
}

public class PatchDocument
{
    public string Path { get; set; }
    public string Operation { get; set; }
    public object Value { get; set; }
}

public class AdditionalInterestChange
{
    public int AdditionalInterestNumber { get; set; }
    public List<PatchDocument> PatchDocument { get; set; } = new();
}

public class ChangeAdditionalInterestBundleRequest
{
    public string DocumentId { get; set; }
    public int QuoteId { get; set; }
    public int VehicleId { get; set; }
    public List<AdditionalInterestChange> AdditionalInterestChanges { get; set; } = new();
}

public class RemoveAdditionalInterestBundleRequest
{
    public string DocumentId { get; set; }
    public int QuoteId { get; set; }
    public int VehicleId { get; set; }
    public List<int> AdditionalInterestNumbers { get; set; }
}

public class ApplyCoveragesBundleRequest
{
    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
    public List<EndorsementCoverageInfo> Coverages { get; set; } = new();
}

public class PolicyRateChangeRequest
{
    public PolicyRateChangeRequest(BundleKey bundleKey, int quoteNumber)
    {
        BundleKey = bundleKey;
        QuoteNumber = quoteNumber;
    }

    public BundleKey BundleKey { get; set; }
    public int QuoteNumber { get; set; }
}

public class ValidateBundleRequest
{
    public ValidateBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    public BundleKey BundleKey { get; set; }
}

public class PreviewBundleRequest
{
    public PreviewBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    public BundleKey BundleKey { get; set; }
}

public class FinishEndorsementBundleRequest
{
    public FinishEndorsementBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    public BundleKey BundleKey { get; set; }
}

public class EndorsementHistoryBundleRequest
{
    public EndorsementHistoryBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    public BundleKey BundleKey { get; set; }
}

public class AvailableCoveragesBundleRequest
{
    public AvailableCoveragesBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    public BundleKey BundleKey { get; set; }
}

public class BillingSummaryBundleRequest
{
    public BillingSummaryBundleRequest(BundleKey bundleKey)
    {
        BundleKey = bundleKey;
    }

    public BundleKey BundleKey { get; set; }
    public string UserName { get; set; }
    public int UserKey { get; set; }
}

public class HasPhysicalDamageRestrictionRequest
{
    public string PhysicalDamageRestriction { get; set; }
    public string Product { get; set; }
    public DateTime RatingDate { get; set; }
    public string State { get; set; }
    public string VehicleType { get; set; }
    public string ZipCode { get; set; }
}

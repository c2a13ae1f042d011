// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Nada;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VehicleHistory;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote;

public class GetVehicleDataRequest
{
    public int Year { get; set; }

    public string Make { get; set; }

    public string Model { get; set; }
}

public class InsuredAddress
{
    public string MailingAddress { get; set; }

    public string SecondaryMailingAddress { get; set; }

    public string City { get; set; }

    public string State { get; set; }

    public string ZipCode { get; set; }

    public string County { get; set; }
}

public class LienholderInfoDataRequest
{
    public int VehicleId { get; set; }

    public string Name { get; set; }

    public string Type { get; set; }
}

public class MakeDisplayData
{
    public string Make { get; set; }
}

public class ProcessBindRequest
{
    public string PaymentMethod { get; set; }
}

public class ProcessBindResponse
{
    public string PolicyNumber { get; set; }
}

public class QuoteAvailableDiscount
{
    public string DiscountId { get; set; }

    public string Description { get; set; }
}

public class QuoteContext
{
    public string QuoteNumber { get; set; }
}

public class QuoteDriver
{
    public int Id { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string DriverStatus { get; set; }

    public string LicenseStatus { get; set; }

    public string LicenseState { get; set; }

    public string LicenseNumber { get; set; }

    public string MaritalStatus { get; set; }

    public string CreditRating { get; set; }

    public string Gender { get; set; }

    public string RelationshipToInsured { get; set; }

    public string Email { get; set; }

    public string PrimaryPhone { get; set; }

    public string PrimaryPhoneType { get; set; }

    public string AffinityCode { get; set; }

    public string StateFiling { get; set; }

    public DateTime? DateOfBirth { get; set; }

    public DateTime MatureDriverCourseDate { get; set; }

    public int? DriverBirthDay { get; set; }

    public int? DriverBirthMonth { get; set; }

    public int? DriverBirthYear { get; set; }

    public int? Age { get; set; }

    public int YearsDrivingExperience { get; set; }

    public int ManuallyReportedAccidentCount { get; set; }

    public int ManuallyReportedTicketCount { get; set; }

    public bool? IsSpouseOperator { get; set; }

    public bool? HasValidLicense { get; set; }

    public bool? HasStateFiling { get; set; }

    public bool HasAccidentsViolations { get; set; }

    public bool IsAtFault { get; set; }

    public bool IsNDOCovered { get; set; }

    public bool HasDriverTraining { get; set; }

    public bool HasCDL { get; set; }

    public bool HasDefensiveDriver { get; set; }

    public bool HasMilDefenDriver { get; set; }

    public bool HadMatureDriverCourse { get; set; }

    public InsuredAddress Address { get; set; }
}

public class QuoteLineOfBusiness
{
}

public class QuoteOrchestration
{
}

public class QuoteRefer
{
    public bool IsRefer { get; set; }

    public List<string> Reasons { get; set; }
}

public class QuoteRequest<T>
{
    public QuoteContext Context { get; set; }

    public T Data { get; set; }
}

public class QuoteResponse<T>
{
    public bool Successful { get; set; }

    public List<string> Messages { get; set; }

    public T Data { get; set; }

    public QuoteContext Context { get; set; }
}

public class QuoteRulesResponse
{
    public List<string> Rules { get; set; }
}

public class QuoteUnderwritingQuestion
{
    public bool? IsCurrentlyInsured { get; set; }

    public IList<UWQuestionDisplay> UWQuestionDisplay { get; set; }

    public DateTime? PolicyDate { get; set; }

    public string PolicyStartDay { get; set; }

    public string PolicyStartMonth { get; set; }

    public string PolicyStartYear { get; set; }

    public string SSN { get; set; }

    public string PriorLiabilityLimits { get; set; }

    public string FraudCheckBlackBox { get; set; }

    public string StatedIPAddress { get; set; }
}

public class QuoteVehicle
{
    public int Id { get; set; }

    public int Year { get; set; }

    public int? Slides { get; set; }

    public double AverageValue { get; set; }

    public int OriginalCostNew { get; set; }

    public int VehicleValue { get; set; }

    public int PrincipalAssignedDriverId { get; set; }

    public string Make { get; set; }

    public string Model { get; set; }

    public string Type { get; set; }

    public string Style { get; set; }

    public string VIN { get; set; }

    public string AntiTheft { get; set; }

    public string AnnualUsage { get; set; }

    public string OwnershipStatus { get; set; }

    public string PrimaryUse { get; set; }

    public string RVLength { get; set; }

    public string MakeDescriptionManual { get; set; }

    public string ModelManual { get; set; }

    public string Category { get; set; }

    public bool IsTitledToLLC { get; set; }

    public bool IsNotFound { get; set; }

    public bool IsLicensedAndEasilyMoved { get; set; }

    public bool IsUnrepairedRVDamage { get; set; }

    public bool RVSafety { get; set; }

    public bool RVFullTimer { get; set; }

    public bool OrigOwner { get; set; }

    public GaragingAddress GaragingAddress { get; set; }

    public VehicleDataServicesInfo VehicleDataServicesInfo { get; set; }

    public VehicleHistoryModel VehicleHistoryModel { get; set; }
}

public class SaveQuoteAdditionalInfoRequest
{
    public string EmailAddress { get; set; }

    public string PhoneNumber { get; set; }
}

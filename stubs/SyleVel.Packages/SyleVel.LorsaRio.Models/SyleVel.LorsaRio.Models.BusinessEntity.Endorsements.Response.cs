// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;

public class StartEndorsementBundleInfo
{
    public BundleKey Key { get; set; }
}

public class StartEndorsementBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public StartEndorsementBundleInfo Info { get; set; }
}

public class AddDriverBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class AddVehicleBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class RemoveDriverBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class RemoveVehicleBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class AddAdditionalInterestBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class ChangeAdditionalInterestBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class RemoveAdditionalInterestBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class ApplyCoveragesBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class UnderwritingQuestionsBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public EndorsementQuestionCollection Questions { get; set; }
}

public class EndorsementHistoryBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public EndorsementHistoryCollection Info { get; set; }
}

public class PolicyRateChangeResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public PolicyRateChangeInfo Info { get; set; }
}

public class ValidateBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<BundleValidationMessage> Value { get; set; }
}

public class BillingSummaryBundleInfo
{
    public decimal CurrentAmountDue { get; set; }
    public decimal NewRemainingBalance { get; set; }
}

public class BillingSummaryBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public BillingSummaryBundleInfo Info { get; set; }
}

public class FinishEndorsementBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public bool NewIncidentReported { get; set; }
    public EndorsementBundle Bundle { get; set; }
}

public class AvailableCoveragesBundleResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public PolicyCoverageInfo Policy { get; set; }
    public VehicleCoverageCollection Vehicles { get; set; }
}

public class PaymentConfirmationInfo
{
    public string ConfirmationNumber { get; set; }
}

public class EndorsementPaymenConfirmationResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public PaymentConfirmationInfo PaymentConfirmationInfo { get; set; }
}

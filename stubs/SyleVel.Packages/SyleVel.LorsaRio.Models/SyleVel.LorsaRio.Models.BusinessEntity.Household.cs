// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Household of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Household;

public class ConfirmGoPaperlessRequest
{
    public int EmployeeNumber { get; set; }
    public string ItemType { get; set; }
    public int PolicyId { get; set; }
    public string UpdateStatus { get; set; }
}

public class ConfirmGoPaperlessResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class ContactInformation
{
    public string EmailAddress { get; set; }
    public List<PhoneNumber> PhoneNumbers { get; set; }
}

public class PhoneNumber
{
    public bool AllowServiceCalls { get; set; }
    public bool AllowServiceTexts { get; set; }
    public string AreaCode { get; set; }
    public string Prefix { get; set; }
    public string LineNumber { get; set; }
    public int Priority { get; set; }
    public string Type { get; set; }
    public string Extension { get; set; }
}

public class EnrollGoPaperlessRequest
{
    public bool AllowMarketingEmails { get; set; }
    public int EmployeeNumber { get; set; }
    public bool IsESignatureSelected { get; set; }
    public bool IsGoPaperlessSelected { get; set; }
    public DateTime GoPaperlessConsentDate { get; set; }
    public string LoginType { get; set; }
    public int PolicyId { get; set; }
    public string UserName { get; set; }
    public string InsEmail { get; set; }
}

public class EnrollGoPaperlessResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class UndeliverableMailNotificationResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class UndeliverableMailRequest
{
    public string PolicyNumber { get; set; }
    public string PolicySuffix { get; set; }
}

public class UpdateActionTakenResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

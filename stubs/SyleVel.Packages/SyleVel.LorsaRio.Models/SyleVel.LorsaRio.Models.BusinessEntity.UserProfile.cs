// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.UserProfile of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.UserProfile;

public class RemoveDriverEmailRequest
{
    public int PolicyId { get; set; }
    public int DriverNumber { get; set; }
    public int Priority { get; set; }
    public string OldValue { get; set; }
    public string UserName { get; set; }
    public int EmployeeNumber { get; set; }
}

public class RemoveDriverPhoneNumberRequest
{
    public int PolicyId { get; set; }
    public string PhoneNumber { get; set; }
    public int DriverNumber { get; set; }
    public int Priority { get; set; }
    public string OldValue { get; set; }
    public string UserName { get; set; }
    public int EmployeeNumber { get; set; }
}

public class UpdateDriverEmailRequest
{
    public int PolicyId { get; set; }
    public int DriverNumber { get; set; }
    public string EmailAddress { get; set; }
    public string EmailType { get; set; }
    public int Priority { get; set; }
    public string OldValue { get; set; }
    public string UserName { get; set; }
    public int EmployeeNumber { get; set; }
}

public class UpdateDriverPhoneNumberRequest
{
    public int PolicyId { get; set; }
    public string PhoneNumber { get; set; }
    public PhoneType PhoneType { get; set; }
    public int DriverNumber { get; set; }
    public int Priority { get; set; }
    public bool ServiceTexts { get; set; }
    public string OldPhoneNumber { get; set; }
    public string OldValue { get; set; }
    public string UserName { get; set; }
    public int EmployeeNumber { get; set; }
}

public class UpdateMarketingOptInOutRequest
{
    public int PolicyId { get; set; }
    public int EmployeeNumber { get; set; }
    public string UserName { get; set; }
    public bool MarketingOptOut { get; set; }
}

public class UpdateOutboundOptInOutRequest
{
    public int PolicyId { get; set; }
    public int EmployeeNumber { get; set; }
    public string UserName { get; set; }
    public string OutboundCallsOptIn { get; set; }
}

public class UserProfileResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

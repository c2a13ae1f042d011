// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Account of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Account;

public class DocLoginQuickPayResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string PolicyNumber { get; set; }
}

public class GetBridgeURLResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string BridgeURL { get; set; }
    public string PageName { get; set; }
}

public class LoginQuickPayRequest
{
    public string PolicyNumber { get; set; }
    public string LastName { get; set; }
    public string BusinessName { get; set; }
}

public class LoginQuickPayResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string PolicyNumber { get; set; }
}

public class LoginRequest
{
    public string UserName { get; set; }
    public string Password { get; set; }
}

public class LoginResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public LoginInfo LoginInfo { get; set; }
    public ClientAuthenticationOptions AuthenticationOptions { get; set; }
}

public class LoginInfo
{
    public string UserName { get; set; }
    public List<string> PolicyNumbers { get; set; }
    public string EmailAddress { get; set; }
    public int? EmployeeNumber { get; set; }
}

public class ClientAuthenticationOptions
{
    public string Instance { get; set; }
    public string ClientSecret { get; set; }
    public string Scopes { get; set; }
}

public class ResetPasswordRequest
{
    public string PolicyNumber { get; set; }
    public string NewPassword { get; set; }
    public string UserName { get; set; }
    public string BusinessName { get; set; }
    public string ZipCode { get; set; }
    public string DOB { get; set; }
    public string LastName { get; set; }
}

public class ResetPasswordResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

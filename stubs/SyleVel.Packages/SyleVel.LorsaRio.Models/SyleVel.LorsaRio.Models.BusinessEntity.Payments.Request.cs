// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request;

public class EnrollOrChangeAutoPayRequest
{
    public string UserName { get; set; }
    public int EmployeeNumber { get; set; }
    public int PrimaryPolicyId { get; set; }
    public int AccountHolderId { get; set; }
    public int AgentId { get; set; }
    public int DraftDay { get; set; }
    public DateTime EffectiveDate { get; set; }
    public string LoginType { get; set; }
    public string SiteName { get; set; }
    public string Action { get; set; }
    public CreditCardPaymentInfo CreditCardPaymentInfo { get; set; }
    public ECheckPaymentInfo ECheckPaymentInfo { get; set; }
    public string NewPaymentMethod { get; set; }
}

public class RemoveAutoPayRequest
{
    public int AccountHolderId { get; set; }
    public int AgentId { get; set; }
    public DateTime EffectiveDate { get; set; }
    public int EmployeeNumber { get; set; }
    public string LoginType { get; set; }
    public int PrimaryPolicyId { get; set; }
    public string UserName { get; set; }
    public string SiteName { get; set; }
}

public class AutoPayScheduledInfoRequest
{
    public int AccountHolderID { get; set; }
    public int PolicyID { get; set; }
    public bool IsBilled { get; set; }
    public bool Unbundled { get; set; }
    public string UserName { get; set; }
    public string DesiredPaymentMethod { get; set; }
    public int DesiredDraftDay { get; set; }
}

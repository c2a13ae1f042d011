// Stand-in for namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;

namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments;

public class SavedCreditCardInfo
{
    public Guid CustomerCCID { get; set; }
    public string CardType { get; set; }
    public string CardHolderName { get; set; }
    public string CardLastFour { get; set; }
    public string ZipCode { get; set; }
    public int ExpirationMonth { get; set; }
    public int ExpirationYear { get; set; }
    public string CardCVV { get; set; }
    public bool DefaultCard { get; set; }
}

public class SavedECheckInfo
{
    public Guid CustomerACHID { get; set; }
    public string AccountName { get; set; }
    public string RoutingLastFour { get; set; }
    public string AccountLastFour { get; set; }
    public BankAccountType AccountType { get; set; }
    public bool DefaultAccount { get; set; }
    public string FinancialInstitution { get; set; }
}

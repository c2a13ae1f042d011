// Stand-in for namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;

public enum SavedSourceSystem
{
    SSO,
    Ezpay,
    AccountMobile
}

public enum BankAccountType
{
    Checking,
    Savings
}

public enum CardType
{
    Visa,
    MasterCard,
    Discover,
    AmericanExpress
}

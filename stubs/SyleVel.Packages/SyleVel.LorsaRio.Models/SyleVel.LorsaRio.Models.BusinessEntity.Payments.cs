// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Payments of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Payments;

public class CreditCardPaymentInfo
{
    public decimal Amount { get; set; }
    public string CreditCardNumber { get; set; }
    public DateTime CreditCardExpDate { get; set; }
    public string CreditCardZip { get; set; }
    public string CreditCardCVV { get; set; }
    public string CreditCardHolderName { get; set; }
    public CardType? CreditCardType { get; set; }
    public bool IsDebitCard { get; set; }
    public int UserId { get; set; }
    public string UserName { get; set; }
    public int AgentId { get; set; }
    public bool QuickPay { get; set; }
    public SavedSourceSystem PaymentSource { get; set; }
}

public class ECheckPaymentInfo
{
    public string PolicyNumber { get; set; }
    public decimal Amount { get; set; }
    public string ECheckAccountNum { get; set; }
    public string ECheckNum { get; set; }
    public string ECheckBankName { get; set; }
    public BankAccountType AccountType { get; set; }
    public string ECheckAccountHolderName { get; set; }
    public string ECheckRoutingNum { get; set; }
    public int UserId { get; set; }
    public string UserName { get; set; }
    public int AgentId { get; set; }
    public bool QuickPay { get; set; }
    public SavedSourceSystem PaymentSource { get; set; }
}

public class ReinstatementPaymentInfo
{
    public bool IsReinstate { get; set; }
    public decimal PremiumDueBeforePayment { get; set; }
    public DateTime ReinstateDateEffective { get; set; }
    public bool ReinstatePaymentAmountOverride { get; set; }
    public bool ReinstateRulesOverride { get; set; }
    public bool ReinstateWithLapse { get; set; }
    public bool StatementOfNoLoss { get; set; }
    public bool StatementOfNoLossOverride { get; set; }
}

public class ApplyCreditCardPaymentRequest
{
    public int PolicyId { get; set; }
    public string Product { get; set; }
    public bool IsQuickPay { get; set; }
    public CreditCardPaymentInfo CreditCardPaymentInfo { get; set; }
    public int QuoteNumber { get; set; }
    public string DocumentId { get; set; }
}

public class ApplyCreditCardSavePaymentRequest
{
    public int PolicyId { get; set; }
    public string Product { get; set; }
    public bool IsQuickPay { get; set; }
    public CreditCardPaymentInfo CreditCardPaymentInfo { get; set; }
    public int QuoteNumber { get; set; }
    public string DocumentId { get; set; }
    public bool CustomerPayDefault { get; set; }
    public bool CustomerPaySave { get; set; }
    public Guid CustomerPayID { get; set; }
}

public class ApplyReinstatementCreditCardPaymentRequest
{
    public int PolicyId { get; set; }
    public string Product { get; set; }
    public bool IsQuickPay { get; set; }
    public CreditCardPaymentInfo CreditCardPaymentInfo { get; set; }
    public Guid CustomerPayID { get; set; }
    public bool CustomerPayDefault { get; set; }
    public bool CustomerPaySave { get; set; }
    public ReinstatementPaymentInfo ReinstatementPaymentInfo { get; set; }
}

public class ApplyECheckPaymentRequest
{
    public int PolicyId { get; set; }
    public string Product { get; set; }
    public bool IsQuickPay { get; set; }
    public ECheckPaymentInfo ECheckPaymentInfo { get; set; }
    public int QuoteNumber { get; set; }
    public string DocumentId { get; set; }
}

public class ApplyECheckSavePaymentRequest
{
    public int PolicyId { get; set; }
    public string Product { get; set; }
    public bool IsQuickPay { get; set; }
    public ECheckPaymentInfo ECheckPaymentInfo { get; set; }
    public int QuoteNumber { get; set; }
    public string DocumentId { get; set; }
    public bool CustomerPayDefault { get; set; }
    public bool CustomerPaySave { get; set; }
    public Guid CustomerPayID { get; set; }
}

public class ApplyReinstatementECheckPaymentRequest
{
    public int PolicyId { get; set; }
    public string Product { get; set; }
    public bool IsQuickPay { get; set; }
    public ECheckPaymentInfo ECheckPaymentInfo { get; set; }
    public Guid CustomerPayID { get; set; }
    public bool CustomerPayDefault { get; set; }
    public bool CustomerPaySave { get; set; }
    public ReinstatementPaymentInfo ReinstatementPaymentInfo { get; set; }
}

public class ApplyPaymentResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string ConfirmationNumber { get; set; }
}

public class CanelCreditCardPaymentInfoRequest
{
    public int AgentId { get; set; }
    public Guid CustomerPayID { get; set; }
    public string PolicyNumber { get; set; }
    public string PolicySuffix { get; set; }
    public SavedSourceSystem SourceSystem { get; set; }
}

public class CancelECheckPaymentInfoRequest
{
    public int AgentId { get; set; }
    public Guid CustomerPayID { get; set; }
    public string PolicyNumber { get; set; }
    public string PolicySuffix { get; set; }
    public SavedSourceSystem SourceSystem { get; set; }
}

public class CancelPaymentsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class LoadSavedPaymentsInfoResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<SavedCreditCardInfo> SavedCreditCards { get; set; }
    public List<SavedECheckInfo> SavedEChecks { get; set; }
}

public class PaymentHistoryInfo
{
    public decimal PaymentAmount { get; set; }
    public DateTime? PaymentDate { get; set; }
    public string PaymentMethod { get; set; }
    public string PolicyType { get; set; }
}

public class PaymentDetailsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<PaymentHistoryInfo> PaymentHistoryInfo { get; set; }
}

public class ScheduledInfo
{
    public string PremInvDesc { get; set; }
    public bool Downpayment { get; set; }
    public DateTime BillDate { get; set; }
    public DateTime PremInvDate { get; set; }
    public decimal? PremInvAmt { get; set; }
    public decimal? PremAmt { get; set; }
    public decimal? FeeAmt { get; set; }
    public decimal? TaxAmt { get; set; }
}

public class GetPaymentGatewayURLRequest
{
    public string QuoteNumber { get; set; }
}

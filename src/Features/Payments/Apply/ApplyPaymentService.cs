/*
 * Sends one customer payment for a policy to a remote payment service and returns the confirmation
 * number. A regular payment and an endorsement payment are handled separately, and each builds a
 * card or e-check payload from the payment model, the signed-in user and the policy. It then picks
 * one endpoint based on a few flags on the payment: whether it pays to reinstate and whether the
 * method should be saved. Every remote call goes through the injected call wrapper. The raw API
 * response is checked with the inherited IsValidResponse and then reduced to a
 * ValueResponse<string>.
 */
using Refit;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply
{
    public class ApplyPaymentService : BaseService, IApplyPaymentService
    {
        private readonly IPaymentApi _paymentApi;
        /// <summary>
        /// Only ApplyEndorsementPaymentAsync sends payments through this client; its e-check
        /// bank-name lookup still uses _paymentApi.
        /// </summary>
        protected readonly IEndorsementApi _endorsementApi;

        /// <summary>
        /// Every remote call in this class, including the bank-name lookup, is made through ExAsync
        /// on this wrapper.
        /// </summary>
        protected readonly IApiCallWrapper _wrap;

        /// <summary>
        /// Stores the three dependencies as given, without null checks.
        /// </summary>
        public ApplyPaymentService(IPaymentApi paymentApi, IApiCallWrapper callWrapper,
             IEndorsementApi endorsementApi)
        {
            _paymentApi = paymentApi;
            _wrap = callWrapper;
            _endorsementApi = endorsementApi;
        }

        /// <summary>
        /// Builds a card payload for a "card" method and an e-check payload for any other method,
        /// then makes one payment call. A reinstatement payment takes precedence over saving the
        /// method, and a plain payment is the fallback.
        /// </summary>
        public async Task<ValueResponse<string>> ApplyPaymentAsync(AuthenticatedUserModel user, IPolicy policy, PaymentModel payment)
        {
            ApiResponse<ApplyPaymentResponse>? r;

            // This is an exact, case-sensitive comparison, so a null or differently cased type
            // falls into the e-check branch.
            if (payment.Method.Type == "card")
            {
                // One payload is shared by all three card endpoints. The null-forgiving operators
                // skip checks here, but ExpirationDate!.Value throws InvalidOperationException if
                // no expiration date is set. UserName falls back to "CSSQuickPay" when the user
                // name is null or empty.
                var cardInfo = new CreditCardPaymentInfo
                {
                    Amount = payment.Amount,
                    CreditCardNumber = payment.Method.CardNumber!,
                    CreditCardExpDate = payment.Method.ExpirationDate!.Value,
                    CreditCardZip = payment.Method.ZipCode!,
                    CreditCardCVV = payment.Method.SecurityCode!,
                    CreditCardHolderName = payment.Method.AccountHolderName,
                    CreditCardType = payment.Method.Processor,
                    IsDebitCard = false,
                    UserId = user.EmployeeNumber,
                    UserName = string.IsNullOrEmpty(user.UserName) ? "CSSQuickPay" : user.UserName,
                    AgentId = policy.AgentDetails.Id,
                    QuickPay = payment.IsQuickPay,
                    PaymentSource = SavedSourceSystem.Ezpay
                };

                // If both PayToReinstate and SavePaymentMethod are set, this branch wins.
                // CustomerPaySave is still sent, so the method can be saved along with the
                // reinstatement.
                if (payment.PayToReinstate)
                {
                    // A PolicyId of null or 0 on the payment falls back to the policy's id. For
                    // example, 0 gives policy.PolicyId and 42 gives 42. CustomerPaySave is true
                    // only for a new method (Id == Guid.Empty) that the user asked to save. The
                    // reinstatement block uses the payment amount as the premium due and the local
                    // DateTime.Now as the effective date.
                    r = await _wrap.ExAsync(async () => await _paymentApi.ApplyCreditCardReinstatementPaymentAsync(new ApplyReinstatementCreditCardPaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        CreditCardPaymentInfo = cardInfo,
                        CustomerPayID = payment.Method.Id,
                        CustomerPayDefault = payment.Method.SetAsDefault,
                        CustomerPaySave = payment.Method.Id == Guid.Empty && payment.Method.SavePaymentMethod,
                        ReinstatementPaymentInfo = new ReinstatementPaymentInfo
                        {
                            IsReinstate = true,
                            PremiumDueBeforePayment = payment.Amount,
                            ReinstateDateEffective = DateTime.Now,
                            ReinstatePaymentAmountOverride = false,
                            ReinstateRulesOverride = false,
                            ReinstateWithLapse = false,
                            StatementOfNoLoss = true,
                            StatementOfNoLossOverride = false
                        }
                    }));
                }
                else if (payment.Method.SavePaymentMethod)
                {
                    // SavePaymentMethod is known to be true here, so CustomerPaySave depends only
                    // on Id == Guid.Empty. A stored method (non-empty Id) is sent with
                    // CustomerPaySave false, and its Id and default flag are still passed.
                    r = await _wrap.ExAsync(async () => await _paymentApi.ApplyCreditCardPaymentAndSaveMethodAsync(new ApplyCreditCardSavePaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        CustomerPayDefault = payment.Method.SetAsDefault,
                        CustomerPaySave = payment.Method.Id == Guid.Empty && payment.Method.SavePaymentMethod,
                        CustomerPayID = payment.Method.Id,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        CreditCardPaymentInfo = cardInfo,
                    }));
                }
                else
                {
                    // A plain payment sends none of the customer-pay fields, so nothing is saved
                    // or made default.
                    r = await _wrap.ExAsync(async () => await _paymentApi.ApplyCreditCardPaymentAsync(new ApplyCreditCardPaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        CreditCardPaymentInfo = cardInfo,
                    }));
                }
            }
            else
            {
                // The bank name is looked up from the routing number only when the model has none.
                // This lookup happens before the payload is built and adds one extra remote call.
                var bankName = string.IsNullOrEmpty(payment.Method.BankName) ? await _wrap.ExAsync(async () => await _paymentApi.LookupBankNameAsync(payment.Method.RoutingNumber!), true) : payment.Method.BankName;

                // ECheckNum is always "1". Only the exact string "checking" maps to Checking, so
                // "Checking", null or anything else becomes Savings. PolicyNumber comes from the
                // user, not from the policy.
                var checkInfo = new ECheckPaymentInfo
                {
                    PolicyNumber = user.PolicyNumber,
                    Amount = payment.Amount,
                    ECheckAccountNum = payment.Method.AccountNumber!,
                    ECheckNum = "1",
                    ECheckBankName = bankName!,
                    AccountType = payment.Method.CheckAccountType == "checking" ? BankAccountType.Checking : BankAccountType.Savings,
                    ECheckAccountHolderName = payment.Method.AccountHolderName!,
                    ECheckRoutingNum = payment.Method.RoutingNumber!,
                    UserId = user.EmployeeNumber,
                    UserName = string.IsNullOrEmpty(user.UserName) ? "CSSQuickPay" : user.UserName,
                    AgentId = policy.AgentDetails.Id,
                    QuickPay = payment.IsQuickPay,
                    PaymentSource = SavedSourceSystem.Ezpay
                };

                // Same precedence as the card branch: reinstatement first, then a saved-method
                // payment, then a plain payment.
                if (payment.PayToReinstate)
                {
                    // Carries the same PolicyId fallback, CustomerPaySave rule and reinstatement
                    // settings as the card reinstatement call.
                    r = await _wrap.ExAsync(async () => await _paymentApi.ApplyECheckReinstatementPaymentAsync(new ApplyReinstatementECheckPaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        ECheckPaymentInfo = checkInfo,
                        CustomerPayDefault = payment.Method.SetAsDefault,
                        CustomerPaySave = payment.Method.Id == Guid.Empty && payment.Method.SavePaymentMethod,
                        CustomerPayID = payment.Method.Id,
                        ReinstatementPaymentInfo = new ReinstatementPaymentInfo
                        {
                            IsReinstate = true,
                            PremiumDueBeforePayment = payment.Amount,
                            ReinstateDateEffective = DateTime.Now,
                            ReinstatePaymentAmountOverride = false,
                            ReinstateRulesOverride = false,
                            ReinstateWithLapse = false,
                            StatementOfNoLoss = true,
                            StatementOfNoLossOverride = false
                        }
                    }));
                }
                else if (payment.Method.SavePaymentMethod)
                {
                    // SavePaymentMethod is true here, so CustomerPaySave is true only for a new
                    // method (empty Id).
                    r = await _wrap.ExAsync(async () => await _paymentApi.ApplyECheckPaymentAndSaveMethodAsync(new ApplyECheckSavePaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        CustomerPayDefault = payment.Method.SetAsDefault,
                        CustomerPaySave = payment.Method.Id == Guid.Empty && payment.Method.SavePaymentMethod,
                        CustomerPayID = payment.Method.Id,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        ECheckPaymentInfo = checkInfo,
                    }));
                }
                else
                {
                    // Sends no customer-pay fields.
                    r = await _wrap.ExAsync(async () => await _paymentApi.ApplyECheckPaymentAsync(new ApplyECheckPaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        ECheckPaymentInfo = checkInfo
                    }));
                }
            }

            // Every branch assigns r. An invalid response becomes the generic failure. A valid
            // response copies the server's Successful flag and messages, so a call that reached
            // the server can still return Successful false with a confirmation number.
            return !IsValidResponse(r) ? GenericFailureResponse<ValueResponse<string>>() : new()
            {
                Successful = r!.Content!.Successful,
                Messages = r.Content.Messages,
                Value = r.Content.ConfirmationNumber
            };
        }

        /// <summary>
        /// Works like ApplyPaymentAsync but has no reinstatement path, sends the payment through
        /// the endorsement client, and adds QuoteNumber and the payment's BundleId as DocumentId to
        /// every request.
        /// </summary>
        public async Task<ValueResponse<string>> ApplyEndorsementPaymentAsync(AuthenticatedUserModel user, IPolicy policy, PaymentModel payment)
        {
            ApiResponse<EndorsementPaymenConfirmationResponse>? r;

            // Same exact "card" check; any other type, including null, is treated as an e-check.
            if (payment.Method.Type == "card")
            {
                // Built the same way as the regular card payload, including the "CSSQuickPay"
                // fallback and the throw on a missing expiration date.
                var cardInfo = new CreditCardPaymentInfo
                {
                    Amount = payment.Amount,
                    CreditCardNumber = payment.Method.CardNumber!,
                    CreditCardExpDate = payment.Method.ExpirationDate!.Value,
                    CreditCardZip = payment.Method.ZipCode!,
                    CreditCardCVV = payment.Method.SecurityCode!,
                    CreditCardHolderName = payment.Method.AccountHolderName,
                    CreditCardType = payment.Method.Processor,
                    IsDebitCard = false,
                    UserId = user.EmployeeNumber,
                    UserName = string.IsNullOrEmpty(user.UserName) ? "CSSQuickPay" : user.UserName,
                    AgentId = policy.AgentDetails.Id,
                    QuickPay = payment.IsQuickPay,
                    PaymentSource = SavedSourceSystem.Ezpay
                };

                // With no reinstatement option, the only choice is between a saved-method payment
                // and a plain payment.
                if (payment.Method.SavePaymentMethod)
                {
                    // CustomerPaySave is true only when the method is new (empty Id), since
                    // SavePaymentMethod is already true here. A policy id of null or 0 falls back
                    // to the policy's own id.
                    r = await _wrap.ExAsync(async () => await _endorsementApi.ApplyCreditCardSavePayment(new ApplyCreditCardSavePaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        CreditCardPaymentInfo = cardInfo,
                        CustomerPayID = payment.Method.Id,
                        CustomerPayDefault = payment.Method.SetAsDefault,
                        CustomerPaySave = payment.Method.Id == Guid.Empty && payment.Method.SavePaymentMethod,
                        QuoteNumber = payment.QuoteNumber,
                        DocumentId = payment.BundleId
                    }));
                }
                else
                {
                    // The plain endorsement payment carries no customer-pay fields but still links
                    // the quote and document.
                    r = await _wrap.ExAsync(async () => await _endorsementApi.ApplyCreditCardPayment(new ApplyCreditCardPaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        CreditCardPaymentInfo = cardInfo,
                        QuoteNumber = payment.QuoteNumber,
                        DocumentId = payment.BundleId,
                    }));
                }
            }
            else
            {
                // The bank name lookup goes through the regular payment client, even though the
                // payment itself goes through the endorsement client.
                var bankName = string.IsNullOrEmpty(payment.Method.BankName) ? await _wrap.ExAsync(async () => await _paymentApi.LookupBankNameAsync(payment.Method.RoutingNumber!), true) : payment.Method.BankName;

                // The same e-check rules apply: ECheckNum is "1", and anything other than exactly
                // "checking" becomes Savings.
                var checkInfo = new ECheckPaymentInfo
                {
                    PolicyNumber = user.PolicyNumber,
                    Amount = payment.Amount,
                    ECheckAccountNum = payment.Method.AccountNumber!,
                    ECheckNum = "1",
                    ECheckBankName = bankName!,
                    AccountType = payment.Method.CheckAccountType == "checking" ? BankAccountType.Checking : BankAccountType.Savings,
                    ECheckAccountHolderName = payment.Method.AccountHolderName!,
                    ECheckRoutingNum = payment.Method.RoutingNumber!,
                    UserId = user.EmployeeNumber,
                    UserName = string.IsNullOrEmpty(user.UserName) ? "CSSQuickPay" : user.UserName,
                    AgentId = policy.AgentDetails.Id,
                    QuickPay = payment.IsQuickPay,
                    PaymentSource = SavedSourceSystem.Ezpay
                };

                if (payment.Method.SavePaymentMethod)
                {
                    // Sends the same customer-pay fields as the card save call, with the e-check
                    // payload.
                    r = await _wrap.ExAsync(async () => await _endorsementApi.ApplyCheckSavePayment(new ApplyECheckSavePaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        CustomerPayDefault = payment.Method.SetAsDefault,
                        CustomerPaySave = payment.Method.Id == Guid.Empty && payment.Method.SavePaymentMethod,
                        CustomerPayID = payment.Method.Id,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        ECheckPaymentInfo = checkInfo,
                        QuoteNumber = payment.QuoteNumber,
                        DocumentId = payment.BundleId,
                    }));
                }
                else
                {
                    // The plain e-check endorsement payment also sends no customer-pay fields.
                    r = await _wrap.ExAsync(async () => await _endorsementApi.ApplyCheckPayment(new ApplyECheckPaymentRequest
                    {
                        PolicyId = (payment.PolicyId ?? 0) == 0 ? policy.PolicyId : payment.PolicyId!.Value,
                        Product = policy.Product,
                        IsQuickPay = payment.IsQuickPay,
                        ECheckPaymentInfo = checkInfo,
                        QuoteNumber = payment.QuoteNumber,
                        DocumentId = payment.BundleId,
                    }));
                }
            }


            // The confirmation number is read from the nested PaymentConfirmationInfo rather than
            // from the top level of the response as in ApplyPaymentAsync.
            return !IsValidResponse(r) ? GenericFailureResponse<ValueResponse<string>>() : new()
            {
                Successful = r!.Content!.Successful,
                Messages = r.Content.Messages,
                Value = r.Content.PaymentConfirmationInfo.ConfirmationNumber
            };
        }
    }
}

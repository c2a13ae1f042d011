// Stand-in for the LorsaRio back-end web API: payment, autopay, paperless, notification and receipt routes.
using System.Text;
using System.Text.Json;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Notifications;
using SyleVel.LorsaRio.Models.BusinessEntity.Paperless;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace LorsaRio.Api.Routes
{
    public static class PaymentRoutes
    {
        private static readonly List<string> PolicyNotFound = ["The policy was not found."];

        public static void Map(WebApplication app)
        {
            app.MapGet("/Payments/GetPaymentHistoryDetails", (string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                return policy == null
                    ? new PaymentDetailsResponse { Successful = false, Messages = PolicyNotFound, PaymentHistoryInfo = [] }
                    : new PaymentDetailsResponse { Successful = true, Messages = [], PaymentHistoryInfo = policy.PaymentHistory };
            });

            app.MapPost("/Payments/LoadSavedPaymentsInfo", (string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                return policy == null
                    ? new LoadSavedPaymentsInfoResponse { Successful = false, Messages = PolicyNotFound, SavedCreditCards = [], SavedEChecks = [] }
                    : new LoadSavedPaymentsInfoResponse { Successful = true, Messages = [], SavedCreditCards = policy.SavedCreditCards, SavedEChecks = policy.SavedEChecks };
            });

            app.MapPost("/Payments/CancelCreditCardPaymentInfo", (CanelCreditCardPaymentInfoRequest request, Store store) =>
                Cancelled(store.Policy(request.PolicyNumber)?.SavedCreditCards.RemoveAll(c => c.CustomerCCID == request.CustomerPayID)));

            app.MapPost("/Payments/CancelECheckPaymentInfo", (CancelECheckPaymentInfoRequest request, Store store) =>
                Cancelled(store.Policy(request.PolicyNumber)?.SavedEChecks.RemoveAll(c => c.CustomerACHID == request.CustomerPayID)));

            app.MapPost("/Payments/ApplyCreditCardPayment", (ApplyCreditCardPaymentRequest request, Store store) =>
                Applied(store.Pay(request.PolicyId, request.CreditCardPaymentInfo, null)));

            app.MapPost("/Payments/ApplyCreditCardSavePayment", (ApplyCreditCardSavePaymentRequest request, Store store) =>
                Applied(store.Pay(request.PolicyId, request.CreditCardPaymentInfo, null, request.CustomerPaySave, request.CustomerPayDefault)));

            app.MapPost("/Reinstatement/ApplyCreditCardPayment", (ApplyReinstatementCreditCardPaymentRequest request, Store store) =>
                Applied(store.Pay(request.PolicyId, request.CreditCardPaymentInfo, null, request.CustomerPaySave, request.CustomerPayDefault, request.ReinstatementPaymentInfo)));

            app.MapPost("/Payments/ApplyECheckPayment", (ApplyECheckPaymentRequest request, Store store) =>
                Applied(store.Pay(request.PolicyId, null, request.ECheckPaymentInfo)));

            app.MapPost("/Payments/ApplyECheckSavePayment", (ApplyECheckSavePaymentRequest request, Store store) =>
                Applied(store.Pay(request.PolicyId, null, request.ECheckPaymentInfo, request.CustomerPaySave, request.CustomerPayDefault)));

            app.MapPost("/Reinstatement/ApplyECheckPayment", (ApplyReinstatementECheckPaymentRequest request, Store store) =>
                Applied(store.Pay(request.PolicyId, null, request.ECheckPaymentInfo, request.CustomerPaySave, request.CustomerPayDefault, request.ReinstatementPaymentInfo)));

            app.MapPost("/Endorsements/ApplyCreditCardPayment", (ApplyCreditCardPaymentRequest request, Store store) =>
                BundlePaid(store, request.DocumentId, () => store.Pay(request.PolicyId, request.CreditCardPaymentInfo, null)));

            app.MapPost("/Endorsements/ApplyCreditCardSavePayment", (ApplyCreditCardSavePaymentRequest request, Store store) =>
                BundlePaid(store, request.DocumentId, () => store.Pay(request.PolicyId, request.CreditCardPaymentInfo, null, request.CustomerPaySave, request.CustomerPayDefault)));

            app.MapPost("/Endorsements/ApplyCheckPayment", (ApplyECheckPaymentRequest request, Store store) =>
                BundlePaid(store, request.DocumentId, () => store.Pay(request.PolicyId, null, request.ECheckPaymentInfo)));

            app.MapPost("/Endorsements/ApplyCheckSavePayment", (ApplyECheckSavePaymentRequest request, Store store) =>
                BundlePaid(store, request.DocumentId, () => store.Pay(request.PolicyId, null, request.ECheckPaymentInfo, request.CustomerPaySave, request.CustomerPayDefault)));

            app.MapPost("/Payments/LookupBankName", (string routingNumber, Store store) =>
                store.BankNames.TryGetValue(routingNumber, out var bankName) ? Results.Text(bankName) : Results.NotFound());

            app.MapPost("/Payments/EnrollOrChangeAutoPay", (EnrollOrChangeAutoPayRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PrimaryPolicyId);
                var errors = term == null ? PolicyNotFound
                    : request.DraftDay is < 1 or > 28 ? ["The draft day must be from 1 to 28."]
                    : Store.Declined(request.CreditCardPaymentInfo, request.ECheckPaymentInfo);
                if (errors.Count > 0)
                {
                    return new AutoPayResponse { Successful = false, Messages = errors, Errors = errors };
                }

                var info = term.PolicyInfo;
                info.SubData.IsEnrolledInAutoPay = true;
                info.SubData.IsEligibleForAutoPayEnroll = false;
                info.SubData.IsEligibleForAutoPayChange = true;
                info.SubData.DesiredDraftDay = request.DraftDay;
                info.CoreDetails.PaymentMethod = info.BillingDetails.PaymentMethod = request.NewPaymentMethod;
                return new AutoPayResponse { Successful = true, Messages = [], Errors = [] };
            });

            app.MapPost("/Payments/RemoveAutoPay", (RemoveAutoPayRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PrimaryPolicyId);
                var errors = term == null ? PolicyNotFound
                    : term.PolicyInfo.SubData.IsEnrolledInAutoPay != true ? ["The policy is not enrolled in automatic payments."] : [];
                if (errors.Count > 0)
                {
                    return new AutoPayResponse { Successful = false, Messages = errors, Errors = errors };
                }

                var info = term.PolicyInfo;
                info.SubData.IsEnrolledInAutoPay = false;
                info.SubData.IsEligibleForAutoPayEnroll = true;
                info.SubData.IsEligibleForAutoPayChange = false;
                info.CoreDetails.PaymentMethod = info.BillingDetails.PaymentMethod = "DB";
                return new AutoPayResponse { Successful = true, Messages = [], Errors = [] };
            });

            app.MapPost("/Payments/AutoPayScheduledInfo", (AutoPayScheduledInfoRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyID);
                return term == null
                    ? new AutoPayScheduledInfoResponse { Successful = false, Messages = PolicyNotFound, ScheduledInfo = [] }
                    : new AutoPayScheduledInfoResponse { Successful = true, Messages = [], ScheduledInfo = term.Installments };
            });

            app.MapPost("/Household/CreateWelcomeLetterJobId", (WelcomeLetterJobIdRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                var messages = term == null ? PolicyNotFound
                    : term.PolicyInfo.LatestEndorsementInformation?.EndorsementNumber != request.EndorsementNumber ? [$"Endorsement {request.EndorsementNumber} was not found on the policy."] : [];
                if (messages.Count == 0)
                {
                    store.WelcomeLetterJobs.Add(request);
                }

                return new WelcomeLetterJobIdResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/Paperless/ConfirmGoPaperless", (ConfirmGoPaperlessRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                var messages = term == null ? PolicyNotFound
                    : term.PolicyInfo.SubData.IsGoPaperlessConsentPending != true ? ["No paperless enrollment is waiting for confirmation."] : [];
                if (messages.Count == 0)
                {
                    term.PolicyInfo.SubData.IsGoPaperlessConsentPending = false;
                    term.PolicyInfo.SubData.DocumentDeliveryMethod = "Email";
                }

                return new ConfirmGoPaperlessResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/Paperless/EnrollGoPaperless", (EnrollGoPaperlessRequest request, Store store) => Enrolled(store, request));

            app.MapPost("/Paperless/EnrollILifeGoPaperless", (EnrollGoPaperlessRequest request, Store store) => Enrolled(store, request));

            app.MapGet("/Notification/GetNotifications", (int policyId, string? popPage, string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                return policy == null || policy.Terms.All(t => t.PolicyTermInfo.PolicyId != policyId)
                    ? new NotificationsResponse { Successful = false, Messages = PolicyNotFound, Notifications = [] }
                    : new NotificationsResponse
                    {
                        Successful = true,
                        Messages = [],
                        Notifications = policy.Notifications.Select(n => new NotificationInfo { Type = n.Type, Message = n.Message, Url = n.Url.Replace("{popPage}", popPage) }).ToList()
                    };
            });

            app.MapGet("/GenerateDocument", async (HttpRequest http) =>
            {
                var request = await http.ReadFromJsonAsync<ReceiptDocumentRequest>(Program.Configure(new JsonSerializerOptions()));
                var receipt = request.Data;
                if (string.IsNullOrEmpty(receipt?.Key) || receipt.Total.Count == 0)
                {
                    return Results.BadRequest();
                }

                var text = new StringBuilder()
                    .AppendLine($"{receipt.CompanyName} payment receipt")
                    .AppendLine($"Confirmation number: {receipt.Key}")
                    .AppendLine($"Date: {receipt.TransactionDate:d}");
                foreach (var item in receipt.Sale.Concat(receipt.Payment).Concat(receipt.Total))
                {
                    text.AppendLine($"{item.Code} {item.Description}: {item.Amount:0.00}".Trim());
                }

                return Results.Bytes(Encoding.UTF8.GetBytes(text.ToString()), request.ContentType, request.DownloadFileName);
            });
        }

        private static CancelPaymentsResponse Cancelled(int? removed)
        {
            return removed switch
            {
                null => new CancelPaymentsResponse { Successful = false, Messages = PolicyNotFound },
                0 => new CancelPaymentsResponse { Successful = false, Messages = ["The saved payment method was not found."] },
                _ => new CancelPaymentsResponse { Successful = true, Messages = [] }
            };
        }

        private static ApplyPaymentResponse Applied((string ConfirmationNumber, List<string> Messages) payment)
        {
            return new ApplyPaymentResponse { Successful = payment.Messages.Count == 0, Messages = payment.Messages, ConfirmationNumber = payment.ConfirmationNumber };
        }

        private static EndorsementPaymenConfirmationResponse BundlePaid(Store store, string bundleKey, Func<(string ConfirmationNumber, List<string> Messages)> pay)
        {
            var (confirmationNumber, messages) = store.FindBundle(bundleKey) == null ? (null, ["The endorsement bundle was not found."]) : pay();
            return new EndorsementPaymenConfirmationResponse
            {
                Successful = messages.Count == 0,
                Messages = messages,
                PaymentConfirmationInfo = new PaymentConfirmationInfo { ConfirmationNumber = confirmationNumber }
            };
        }

        private static EnrollGoPaperlessResponse Enrolled(Store store, EnrollGoPaperlessRequest request)
        {
            var (_, term) = store.Term(request.PolicyId);
            var messages = term == null ? PolicyNotFound
                : term.PolicyInfo.SubData.IsEligibleForEnrollGopaperless != true ? ["The policy cannot be enrolled in paperless billing."] : [];
            if (messages.Count == 0)
            {
                term.PolicyInfo.SubData.IsGoPaperlessConsentPending = true;
            }

            return new EnrollGoPaperlessResponse { Successful = messages.Count == 0, Messages = messages };
        }

        private class ReceiptDocumentRequest
        {
            public string ContentType { get; set; }

            public string DownloadFileName { get; set; }

            public ReceiptInfo Data { get; set; }
        }
    }
}

namespace LorsaRio.Api
{
    public partial class StoredPolicy
    {
        public List<PaymentHistoryInfo> PaymentHistory { get; set; } = new();

        public List<SavedCreditCardInfo> SavedCreditCards { get; set; } = new();

        public List<SavedECheckInfo> SavedEChecks { get; set; } = new();

        public List<NotificationInfo> Notifications { get; set; } = new();
    }

    public partial class StoredTerm
    {
        public List<ScheduledInfo> Installments { get; set; } = new();
    }

    public partial class Store
    {
        public Dictionary<string, string> BankNames { get; set; } = new();

        public List<WelcomeLetterJobIdRequest> WelcomeLetterJobs { get; } = new();

        public int LastConfirmationNumber { get; set; } = 700000;

        public static List<string> Declined(CreditCardPaymentInfo card, ECheckPaymentInfo check)
        {
            var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            if (card != null && (card.CreditCardType == null || card.CreditCardNumber?.Length is not (15 or 16) || card.CreditCardExpDate < firstOfMonth || card.CreditCardZip?.Length != 5))
            {
                return ["The card was declined."];
            }

            if (check != null && (check.ECheckRoutingNum?.Length != 9 || check.ECheckAccountNum?.Length is not (>= 6 and <= 17) || string.IsNullOrEmpty(check.ECheckAccountHolderName)))
            {
                return ["The bank account was declined."];
            }

            return card == null && check == null ? ["A card or bank account is required."] : [];
        }

        public (string ConfirmationNumber, List<string> Messages) Pay(int policyId, CreditCardPaymentInfo card, ECheckPaymentInfo check, bool save = false, bool makeDefault = false, ReinstatementPaymentInfo reinstatement = null)
        {
            var (policy, term) = Term(policyId);
            var amount = card?.Amount ?? check?.Amount ?? 0;
            var core = term?.PolicyInfo.CoreDetails;
            var messages = term == null ? ["The policy was not found."]
                : amount <= 0 ? ["The payment amount must be more than zero."]
                : !core.IsPolicyCancelled && reinstatement != null ? ["The policy is not cancelled."]
                : Declined(card, check);
            if (messages.Count > 0)
            {
                return (null, messages);
            }

            var billing = term.PolicyInfo.BillingDetails;
            billing.CurrentAmountDue = Math.Max(0, (billing.CurrentAmountDue ?? 0) - amount);
            billing.MinimumAmountDue = Math.Max(0, (billing.MinimumAmountDue ?? 0) - amount);
            billing.RemainingBalanceAmount = Math.Max(0, (billing.RemainingBalanceAmount ?? 0) - amount);
            billing.LastPaymentAmount = amount;
            policy.PaymentHistory.Insert(0, new PaymentHistoryInfo { PaymentAmount = amount, PaymentDate = DateTime.Now, PaymentMethod = card != null ? card.CreditCardType.ToString() : "eCheck", PolicyType = core.Product });

            if (reinstatement != null)
            {
                core.IsPolicyCancelled = false;
                core.PolicyStatus = "Active";
                term.PolicyInfo.SubData.PolicyCancellationDate = null;
            }

            if (save && card != null)
            {
                policy.SavedCreditCards.ForEach(c => c.DefaultCard &= !makeDefault);
                policy.SavedCreditCards.Add(new SavedCreditCardInfo
                {
                    CustomerCCID = Guid.NewGuid(),
                    CardType = card.CreditCardType.ToString(),
                    CardHolderName = card.CreditCardHolderName,
                    CardLastFour = card.CreditCardNumber[^4..],
                    ZipCode = card.CreditCardZip,
                    ExpirationMonth = card.CreditCardExpDate.Month,
                    ExpirationYear = card.CreditCardExpDate.Year,
                    DefaultCard = makeDefault
                });
            }

            if (save && check != null)
            {
                policy.SavedEChecks.ForEach(c => c.DefaultAccount &= !makeDefault);
                policy.SavedEChecks.Add(new SavedECheckInfo
                {
                    CustomerACHID = Guid.NewGuid(),
                    AccountName = check.ECheckAccountHolderName,
                    RoutingLastFour = check.ECheckRoutingNum[^4..],
                    AccountLastFour = check.ECheckAccountNum[^4..],
                    AccountType = check.AccountType,
                    DefaultAccount = makeDefault,
                    FinancialInstitution = check.ECheckBankName
                });
            }

            return ((++LastConfirmationNumber).ToString(), []);
        }
    }
}

// Stand-in for the LorsaRio back-end web API: claims, document, ID card, chat and e-signature routes.
using System.Text;
using SyleVel.LorsaRio.Models.BusinessEntity.Claims;
using SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response;
using SyleVel.LorsaRio.Models.Enums;

namespace LorsaRio.Api.Routes
{
    public static class ClaimsRoutes
    {
        private static readonly List<string> PolicyNotFound = ["The policy was not found."];

        public static void Map(WebApplication app)
        {
            app.MapGet("/Claims/GetClaimsByPolicyNumber", (string policyNumber, Store store) =>
            {
                return store.Policy(policyNumber) == null
                    ? new GetClaimsByPolicyNumberResponse { Successful = false, Messages = PolicyNotFound, Claims = [] }
                    : new GetClaimsByPolicyNumberResponse { Successful = true, Messages = [], Claims = store.Claims.Where(c => string.Equals(c.PolicyNumber, policyNumber, StringComparison.OrdinalIgnoreCase)).Cast<Claim>().ToList() };
            });

            app.MapPost("/Claims/GetFNOLInformation", (GetFNOLRequest request, Store store) =>
            {
                var policy = store.Policy(request.PolicyNumber);
                if (policy == null)
                {
                    return new GetFNOLResponse { Successful = false, Messages = PolicyNotFound };
                }

                return new GetFNOLResponse
                {
                    Successful = true,
                    Messages = [],
                    ApplicationName = store.ClaimsPortal.ApplicationName,
                    FNOLUrl = $"{store.ClaimsPortal.Url}?policyNumber={policy.PolicyNumber}&returnUrl={Uri.EscapeDataString(request.ReturnUrl ?? "")}",
                    JWToken = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{policy.PolicyNumber}|{request.ReturnUrl}|{request.ThemeName}"))
                };
            });

            app.MapPost("/PolicyDocuments/GetPolicySummaryDocs", (GetPolicySummaryDocsRequest request, Store store) => SummaryDocuments(store, request));

            app.MapPost("/Household/GetPolicySummaryDocs", (int formType, GetPolicySummaryDocsRequest request, Store store) => SummaryDocuments(store, request));

            app.MapPost("/PolicyDocuments/GetPolicyContracts", (GetPolicySummaryDocsRequest request, Store store) =>
            {
                return store.Policy(request.PolicyNumber) == null
                    ? new GetPolicyRelatedInsertsDocsResponse { Successful = false, Messages = PolicyNotFound, PolicyRelatedInsertsInfo = [] }
                    : new GetPolicyRelatedInsertsDocsResponse { Successful = true, Messages = [], PolicyRelatedInsertsInfo = store.Documents(request, "Contract").Select(d => d.Info()).ToList() };
            });

            app.MapPost("/PolicyDocuments/DownloadPolicySummaryDocument", (string libraryIndex, GetPolicySummaryDocsRequest request, Store store) => Download(store, request, "Summary", libraryIndex));

            app.MapPost("/Household/DownloadPolicySummaryDocument", (string libraryIndex, GetPolicySummaryDocsRequest request, Store store) => Download(store, request, "Summary", libraryIndex));

            app.MapPost("/PolicyDocuments/DownloadPolicyContract", (string libraryIndex, GetPolicySummaryDocsRequest request, Store store) => Download(store, request, "Contract", libraryIndex));

            app.MapPost("/Policy/GetPLConfigInfo", (GetPLConfigInfoRequest request, Store store) =>
            {
                var config = store.PLConfig.FirstOrDefault(c => c.ConfigKey == request.ConfigKey && c.Product == request.Product && c.State == request.State);
                return config == null
                    ? new GetPLConfigInfoResponse { Successful = false, Messages = ["No configuration was found for this product and state."] }
                    : new GetPLConfigInfoResponse { Successful = true, Messages = [], IsConigKeyActive = config.Active };
            });

            app.MapPost("/IDCard/EmailIdCards", (EmailIdCardPrintRequest request, Store store) =>
                SendIdCards(store, request, request.EmailAddress, "An email address is required.", $"emailed to {request.ToName} at {request.EmailAddress}"));

            app.MapPost("/IDCard/FaxIdCards", (FaxIdCardPrintRequest request, Store store) =>
                SendIdCards(store, request, request.faxNumber, "A fax number is required.", $"faxed to {request.faxToName} at {request.faxNumber}"));

            app.MapPost("/IDCard/MailIdCards", (MailIdCardPrintRequest request, Store store) =>
                SendIdCards(store, request, request.MailAddress1, "A mailing address is required.", $"mailed to {request.MailToAddress}, {request.MailAddress1}, {request.MailCityStateZip}"));

            app.MapPost("/IDCard/GenerateIdCards", (IDCardRequest request, Store store) =>
            {
                var (policy, term) = store.Term(request.PolicyId);
                List<Vehicle> vehicles = term == null ? [] : IdCardVehicles(term, request.UnitNumber);
                if (vehicles.Count == 0)
                {
                    return new ProcessIDCardResponse { Successful = false, Messages = term == null ? PolicyNotFound : [$"Vehicle {request.UnitNumber} was not found on the policy."] };
                }

                var jobId = Guid.NewGuid();
                var contact = term.PolicyInfo.ContactInformation;
                store.IdCardJobs[jobId] = new IdCardJob
                {
                    PendingPolls = store.IdCardPendingPolls,
                    Document = $"ID card of policy {policy.PolicyNumber}: {string.Join(", ", vehicles.Select(v => $"{v.Year} {v.Make} {v.Model} (VIN {v.VehicleIdentificationNumber})"))}, insured {contact.FirstName} {contact.LastName}, {term.PolicyTermInfo.EffectiveDate:yyyy-MM-dd} to {term.PolicyTermInfo.ExpirationDate:yyyy-MM-dd}"
                };
                return new ProcessIDCardResponse { Successful = true, Messages = [], JobId = jobId, PrintSubmissionStatus = "Submitted" };
            });

            app.MapGet("/IDCard/DownloadIDcards", (string jobId, Store store) =>
            {
                if (!Guid.TryParse(jobId, out var id) || !store.IdCardJobs.TryGetValue(id, out var job))
                {
                    return new DownloadIDCardResponse { Successful = false, Messages = ["The ID card job was not found."] };
                }

                if (job.PendingPolls > 0)
                {
                    job.PendingPolls--;
                    return new DownloadIDCardResponse { Successful = true, Messages = ["The ID cards are not ready yet."] };
                }

                return new DownloadIDCardResponse { Successful = true, Messages = [], DocumentByteStream = Encoding.UTF8.GetBytes(job.Document) };
            });

            app.MapPost("/Click2Chat/ChatAvailability", (ChatAvailabilityRequest request, Store store) =>
            {
                var policy = store.Policy(request.PolicyNumber);
                if (policy == null)
                {
                    return new ChatAvailabilityResponse { Successful = false, Messages = PolicyNotFound, UnavailableReasons = PolicyNotFound };
                }

                var token = Guid.NewGuid().ToString("N");
                store.ChatSessions[token] = policy.PolicyNumber;
                return new ChatAvailabilityResponse
                {
                    Successful = true,
                    Messages = [],
                    Click2ChatURL = $"{store.Chat.Url}?policyNumber={policy.PolicyNumber}&channel={Uri.EscapeDataString(request.Channel)}&department={request.Department}",
                    EstimatedWaitTime = store.Chat.EstimatedWaitTime,
                    IsAgentAvailable = store.Chat.IsAgentAvailable,
                    IsNormalBusinessHours = store.Chat.IsNormalBusinessHours,
                    UnavailableReasons = store.Chat.IsAgentAvailable ? [] : ["No agent is available."],
                    ChatToken = token
                };
            });

            app.MapGet("/Click2Chat/EndChatSession", (string chatToken, Store store) => Results.Json(store.ChatSessions.Remove(chatToken)));

            app.MapPost("/Esignature/GetEsigStatusNotificationWithUrl", (ProduceEsignatureUrlRequest request, Store store) =>
            {
                var signature = store.ESignatures.FirstOrDefault(e => e.PolicyId == request.PolicyId);
                return signature == null
                    ? new GetEsignatureURLWithStatusResponse { Successful = false, Messages = PolicyNotFound, EsignatureInfo = new EsignatureInfo() }
                    : new GetEsignatureURLWithStatusResponse
                    {
                        Successful = true,
                        Messages = [],
                        EsigNotification = signature.EsigNotification,
                        EsignatureInfo = new EsignatureInfo { Url = $"{signature.Url}?returnUrl={Uri.EscapeDataString(request.PopPage ?? "")}&source={request.Source}" }
                    };
            });

            app.MapPost("/Esignature/UpdateEventWithRecipientDetailsAndNotes", (UpdateEventWithRecipientDetailsRequest request, Store store) =>
            {
                var signature = store.ESignatures.FirstOrDefault(e => e.PolicyId == request.PolicyId);
                if (signature == null || string.IsNullOrWhiteSpace(request.EsignEvent))
                {
                    return new GetEsignatureURLWithStatusResponse { Successful = false, Messages = signature == null ? PolicyNotFound : ["An e-signature event is required."], EsignatureInfo = new EsignatureInfo() };
                }

                signature.Events.Add(new ESignatureEvent { EsignEvent = request.EsignEvent, UserName = request.UserName, EmployeeNumber = request.EmployeeNumber });
                if (string.Equals(request.EsignEvent, "Signed", StringComparison.OrdinalIgnoreCase))
                {
                    signature.EsigNotification = EsigNotification.Completed;
                }

                return new GetEsignatureURLWithStatusResponse { Successful = true, Messages = [], EsigNotification = signature.EsigNotification, EsignatureInfo = new EsignatureInfo { Url = signature.Url } };
            });
        }

        private static GetPolicySummaryDocsResponse SummaryDocuments(Store store, GetPolicySummaryDocsRequest request)
        {
            return store.Policy(request.PolicyNumber) == null
                ? new GetPolicySummaryDocsResponse { Successful = false, Messages = PolicyNotFound, PolicyDocsInfo = [] }
                : new GetPolicySummaryDocsResponse { Successful = true, Messages = [], PolicyDocsInfo = store.Documents(request, "Summary").Select(d => d.Info()).ToList() };
        }

        private static IResult Download(Store store, GetPolicySummaryDocsRequest request, string kind, string libraryIndex)
        {
            var document = store.Documents(request, kind).FirstOrDefault(d => d.LibraryIndex == libraryIndex);
            return Results.Text(document == null ? "" : Convert.ToBase64String(Encoding.UTF8.GetBytes($"{document.Activity} of policy {document.PolicyNumber}, effective {document.EffectiveDate:yyyy-MM-dd}")));
        }

        private static List<Vehicle> IdCardVehicles(StoredTerm term, int unitNumber)
        {
            return term.PolicyInfo.Vehicles?.Where(v => v.IsRemoved != true && (unitNumber == 0 || v.UnitNumber == unitNumber)).ToList() ?? [];
        }

        private static ProcessIDCardResponse SendIdCards(Store store, IDCardRequest request, string destination, string destinationMissing, string sent)
        {
            var (policy, term) = store.Term(request.PolicyId);
            if (term == null)
            {
                return new ProcessIDCardResponse { Successful = false, Messages = PolicyNotFound };
            }

            if (string.IsNullOrWhiteSpace(destination))
            {
                return new ProcessIDCardResponse { Successful = false, Messages = [destinationMissing] };
            }

            var vehicles = IdCardVehicles(term, request.UnitNumber);
            return vehicles.Count == 0
                ? new ProcessIDCardResponse { Successful = false, Messages = [$"Vehicle {request.UnitNumber} was not found on the policy."] }
                : new ProcessIDCardResponse { Successful = true, Messages = [$"ID cards for the {string.Join(", ", vehicles.Select(v => $"{v.Year} {v.Make} {v.Model}"))} of policy {policy.PolicyNumber} were {sent}."], PrintSubmissionStatus = "Submitted" };
        }
    }
}

namespace LorsaRio.Api
{
    public partial class Store
    {
        public List<StoredClaim> Claims { get; set; } = new();

        public ClaimsPortal ClaimsPortal { get; set; }

        public List<StoredDocument> PolicyDocuments { get; set; } = new();

        public List<PLConfigEntry> PLConfig { get; set; } = new();

        public int IdCardPendingPolls { get; set; }

        public Dictionary<Guid, IdCardJob> IdCardJobs { get; set; } = new();

        public ChatSettings Chat { get; set; }

        public Dictionary<string, string> ChatSessions { get; set; } = new();

        public List<StoredESignature> ESignatures { get; set; } = new();

        public IEnumerable<StoredDocument> Documents(GetPolicySummaryDocsRequest request, string kind)
        {
            return PolicyDocuments.Where(d => string.Equals(d.PolicyNumber, request.PolicyNumber, StringComparison.OrdinalIgnoreCase) && d.Kind == kind && (!d.EPosted || request.IncludeEpostDocs));
        }
    }

    public class StoredClaim : Claim
    {
        public string PolicyNumber { get; set; }
    }

    public class ClaimsPortal
    {
        public string ApplicationName { get; set; }

        public string Url { get; set; }
    }

    public class StoredDocument
    {
        public string PolicyNumber { get; set; }

        public string Kind { get; set; }

        public string LibraryIndex { get; set; }

        public string Activity { get; set; }

        public DateTime EffectiveDate { get; set; }

        public bool EPosted { get; set; }

        public PolicyDocsInfo Info()
        {
            return new PolicyDocsInfo { EffectiveDate = EffectiveDate, Activity = Activity, LibraryIndex = LibraryIndex };
        }
    }

    public class PLConfigEntry
    {
        public PLConfigOptions ConfigKey { get; set; }

        public string Product { get; set; }

        public string State { get; set; }

        public bool Active { get; set; }
    }

    public class IdCardJob
    {
        public int PendingPolls { get; set; }

        public string Document { get; set; }
    }

    public class ChatSettings
    {
        public string Url { get; set; }

        public int EstimatedWaitTime { get; set; }

        public bool IsAgentAvailable { get; set; }

        public bool IsNormalBusinessHours { get; set; }
    }

    public class StoredESignature
    {
        public int PolicyId { get; set; }

        public EsigNotification EsigNotification { get; set; }

        public string Url { get; set; }

        public List<ESignatureEvent> Events { get; set; } = new();
    }

    public class ESignatureEvent
    {
        public string EsignEvent { get; set; }

        public string UserName { get; set; }

        public int EmployeeNumber { get; set; }
    }
}

// Stand-in for the LorsaRio back-end web API: quote routing, agent profile, roadside, store locator and tracking routes.
using System.Text;
using SyleVel.LorsaRio.ExternalServices.RoadsideAssistance;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy.SaveMarketingInfoData;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Routing;
using SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace LorsaRio.Api.Routes
{
    public static class RoadsideRoutes
    {
        public static void Map(WebApplication app)
        {
            app.MapPost("/Routing/SearchByCustomer", (SearchQuoteByName request, Store store) => Search(store.Quotes.Where(q => q.Address.ZipCode == request.ZipCode && q.Drivers.Any(d =>
                string.Equals(d.FirstName, request.FirstName, StringComparison.OrdinalIgnoreCase) && string.Equals(d.LastName, request.LastName, StringComparison.OrdinalIgnoreCase)))));
            app.MapPost("/Routing/SearchQuoteByNumber", (SearchQuoteByNumber request, Store store) =>
                Search(store.Quotes.Where(q => string.Equals(q.QuoteNumber, request.QuoteNumber, StringComparison.OrdinalIgnoreCase))));
            app.MapGet("/Routing/EncodeId", (int hasId) => Results.Text(Convert.ToHexString(BitConverter.GetBytes(hasId ^ RoutingKey))));
            app.MapGet("/Routing/DecodeId", (string hashcode) =>
            {
                try
                {
                    return Results.Json(BitConverter.ToInt32(Convert.FromHexString(hashcode)) ^ RoutingKey);
                }
                catch (Exception)
                {
                    return Results.BadRequest();
                }
            });
            app.MapGet("/Routing/EncryptAsString", (int Id) => Results.Text(Convert.ToBase64String(Encoding.UTF8.GetBytes($"{Id ^ RoutingKey}"))));

            app.MapGet("/AgentProfile/GetCompanyName", (int firmID, Store store) => store.Firms.TryGetValue(firmID, out var name)
                ? new GetCompanyInfoResponse { Successful = true, Messages = [], CompanyName = name }
                : new GetCompanyInfoResponse { Successful = false, Messages = ["The firm was not found."] });
            app.MapGet("/AgentProfile/LookUpVirtualAgentBasicInformation", (int agentId, Store store) =>
            {
                var agent = store.Agent(agentId);
                return agent == null
                    ? new AgentProfileResponse { Successful = false, Messages = [AgentNotFound] }
                    : new AgentProfileResponse { Successful = true, Messages = [], AgentName = agent.AgentName, WidgetInfo = agent.WidgetInfo };
            });
            app.MapPost("/AgentProfile/SaveAgentWidgetInfo", (SaveAgentWidgetInfoRequest request, Store store) =>
            {
                var agent = store.Agent(request.AgentId);
                if (agent == null)
                {
                    return new SavedAgentWidgetInfoResponse { Successful = false, Messages = [AgentNotFound] };
                }

                agent.WidgetInfo = request.WidgetInfo;
                return new SavedAgentWidgetInfoResponse { Successful = true, Messages = [] };
            });
            app.MapGet("/AgentProfile/GetAgentAllProdContracts", (int agentId, Store store) =>
            {
                var agent = store.Agent(agentId);
                return agent == null ? Results.NotFound() : Results.Json(agent.Contracts);
            });

            app.MapGet("/RoadsideAssistance/GetServiceTypes", (Store store) =>
                new TypeOfServicesResponse { Successful = true, Messages = [], TypeOfServices = store.Roadside.ServiceTypes });
            app.MapGet("/RoadsideAssistance/GetRoadsideQuestions", (Store store) =>
                new RoadsideQuestionResponse { Successful = true, Messages = [], RoadsideQuestions = store.Roadside.Questions });
            app.MapPost("/RoadsideAssistance/SubmitCustomerRequest", (NsdCustomerServiceRequest request, Store store) =>
            {
                if (store.Policy(request.PolicyNumber) == null)
                {
                    return new CustomerResponse { Successful = false, Messages = ["The policy was not found."] };
                }

                if (store.Roadside.ServiceTypes.All(s => s.Code != request.ServiceType))
                {
                    return new CustomerResponse { Successful = false, Messages = [$"The service type {request.ServiceType} is not offered."] };
                }

                var number = store.Roadside.Requests.Count + 1;
                var submitted = new StoredRoadsideRequest
                {
                    RequestID = $"RSA{number:D6}",
                    CallIDX = $"CALL{number:D6}",
                    PolicyNumber = request.PolicyNumber,
                    ServiceType = request.ServiceType,
                    ServiceStatus = "Dispatched",
                    Eta = store.Roadside.Eta,
                    Provider = store.Roadside.Provider
                };
                store.Roadside.Requests.Add(submitted);
                return new CustomerResponse { Successful = true, Messages = [], RequestID = submitted.RequestID, CallIDX = submitted.CallIDX, POPaymentIDX = $"PO{number:D6}" };
            });
            app.MapGet("/RoadsideAssistance/GetServiceStatus", (string callIDX, Store store) => Status(store.Roadside.Requests.FirstOrDefault(r => r.CallIDX == callIDX)));
            app.MapGet("/RoadsideAssistance/GetCallIDX", (Store store) => Status(store.Roadside.Requests.LastOrDefault()));
            app.MapPost("/RoadsideAssistance/CancelCustomerRequest", (NsdCancelServiceRequest request, Store store) =>
            {
                var submitted = store.Roadside.Requests.FirstOrDefault(r => r.CallIDX == request.CallIDX);
                if (submitted == null || submitted.ServiceStatus == "Cancelled")
                {
                    return new CancelResponse { Successful = false, Messages = ["The roadside request was not found or is already cancelled."] };
                }

                submitted.ServiceStatus = "Cancelled";
                return new CancelResponse { Successful = true, Messages = [] };
            });
            app.MapGet("/RoadsideAssistance/GetEncompassRoadsideUrl", (string policyNumber, Store store) => store.Policy(policyNumber) == null
                ? new EmcompassRoadsideResponse { Successful = false, Messages = ["The policy was not found."] }
                : new EmcompassRoadsideResponse { Successful = true, Messages = [], EmcompassRoadsideUrl = $"{store.Roadside.EncompassUrl}?policyNumber={policyNumber}" });

            app.MapGet("/StoreLocator/GetStoreLocations", (Store store) =>
                new GetLocationsResponse { Successful = true, Messages = [], StoreLocationInfo = store.StoreLocations });

            app.MapPost("/Policy/SaveMarketingInfoData", (SaveMarketingInfoDataRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                term?.MarketingInfo.Add((request.EndorsementNumber, request.Attributes));
                return term != null;
            });
        }

        private const string AgentNotFound = "The agent was not found.";

        private const int RoutingKey = 0x5A5A5A5A;

        private static QuoteSearchResultsResponse Search(IEnumerable<StoredQuote> quotes)
        {
            var numbers = quotes.Select(q => q.QuoteNumber).ToList();
            return numbers.Count == 0
                ? new QuoteSearchResultsResponse { Successful = false, Messages = ["No quotes were found."], QuoteNumbers = [] }
                : new QuoteSearchResultsResponse { Successful = true, Messages = [], QuoteNumbers = numbers };
        }

        private static StatusResponse Status(StoredRoadsideRequest submitted)
        {
            return submitted == null
                ? new StatusResponse { Successful = false, Messages = ["The roadside request was not found."], Eta = new(), Provider = new() }
                : new StatusResponse { Successful = true, Messages = [], CallIDX = submitted.CallIDX, ServiceStatus = submitted.ServiceStatus, Eta = submitted.Eta, Provider = submitted.Provider };
        }
    }
}

namespace LorsaRio.Api
{
    public partial class Store
    {
        public Dictionary<int, string> Firms { get; set; } = new();

        public List<StoredAgent> Agents { get; set; } = new();

        public RoadsideData Roadside { get; set; } = new();

        public List<StoreLocationInfo> StoreLocations { get; set; } = new();

        public StoredAgent Agent(int agentId)
        {
            return Agents.FirstOrDefault(a => a.AgentId == agentId);
        }
    }

    public partial class StoredTerm
    {
        public List<(int EndorsementNumber, List<MarketingInfoApiDataPoints> Attributes)> MarketingInfo { get; } = new();
    }

    public class StoredAgent
    {
        public int AgentId { get; set; }

        public string AgentName { get; set; }

        public string WidgetInfo { get; set; }

        public List<GetAgentContractsResponse> Contracts { get; set; } = new();
    }

    public class RoadsideData
    {
        public List<ServiceType> ServiceTypes { get; set; } = new();

        public List<RoadsideQuestion> Questions { get; set; } = new();

        public EtaInfo Eta { get; set; }

        public ProviderInfo Provider { get; set; }

        public string EncompassUrl { get; set; }

        public List<StoredRoadsideRequest> Requests { get; } = new();
    }

    public class StoredRoadsideRequest
    {
        public string RequestID { get; set; }

        public string CallIDX { get; set; }

        public string PolicyNumber { get; set; }

        public string ServiceType { get; set; }

        public string ServiceStatus { get; set; }

        public EtaInfo Eta { get; set; }

        public ProviderInfo Provider { get; set; }
    }
}

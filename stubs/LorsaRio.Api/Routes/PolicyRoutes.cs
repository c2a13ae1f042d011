// Stand-in for the LorsaRio back-end web API: policy, billing, household, lookup, moratorium and master data routes.
using System.Net.Mail;
using System.Text.Json;
using SyleVel.LorsaRio.ExternalServices.MasterDataManagement;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Household;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement;
using SyleVel.LorsaRio.Models.Enums;

namespace LorsaRio.Api.Routes
{
    public static class PolicyRoutes
    {
        private static readonly List<string> PolicyNotFound = ["The policy was not found."];

        public static void Map(WebApplication app)
        {
            app.MapGet("/Policy/GetPolicyTerms", (string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                return policy == null
                    ? new LoadPolicyTermsResponse { Successful = false, Messages = PolicyNotFound, PolicyTerms = [] }
                    : new LoadPolicyTermsResponse { Successful = true, Messages = [], PolicyTerms = policy.Terms.Select(t => t.PolicyTermInfo).ToList() };
            });

            app.MapGet("/Policy/GetPolicyInformationByPolicyId", (int policyId, Store store) =>
            {
                var (_, term) = store.Term(policyId);
                return term == null
                    ? new PolicyResponse { Successful = false, Messages = PolicyNotFound }
                    : new PolicyResponse { Successful = true, Messages = [], PolicyInfo = term.PolicyInfo, AccountHolderId = term.AccountHolderId };
            });

            app.MapGet("/Policy/LoadShallowPolicyByPolicyNumber", (string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                if (policy == null)
                {
                    return new PolicyResponse { Successful = false, Messages = PolicyNotFound };
                }

                var info = policy.Default.PolicyInfo;
                return new PolicyResponse
                {
                    Successful = true,
                    Messages = [],
                    PolicyInfo = new PolicyInfo { CoreDetails = info.CoreDetails, SubData = info.SubData, ContactInformation = info.ContactInformation }
                };
            });

            app.MapGet("/Policy/IsSelfPropelledVehiclePolicy", (int endorsementNumber, int policyId, Store store) =>
            {
                var (_, term) = store.Term(policyId);
                return term == null ? Results.NotFound() : Results.Json(term.IsSelfPropelledVehiclePolicy);
            });

            app.MapGet("/Endorsements/IsPolicyEligibleForEndorsments", (string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                return policy == null ? Results.NotFound() : Results.Json(policy.IsEligibleForEndorsements);
            });

            app.MapGet("/Policy/GetBillingsDetailsByPolicyID", (int policyId, string product, Store store) =>
            {
                var (_, term) = store.Term(policyId);
                return term == null
                    ? new BillingDetailsResponse { Successful = false, Messages = PolicyNotFound, BillingDetails = new() }
                    : new BillingDetailsResponse { Successful = true, Messages = [], BillingDetails = term.PolicyInfo.BillingDetails };
            });

            app.MapPost("/Household/GetStructuresWithMortgageeBill", (StructuresWithMortgageeBillRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                return term == null
                    ? new StructuresWithMortgageeBillResponse { Successful = false, Messages = PolicyNotFound }
                    : new StructuresWithMortgageeBillResponse { Successful = true, Messages = [], StructuresWithMortgageeBill = term.StructuresWithMortgageeBill };
            });

            app.MapGet("/Policy/GetPolicyInformationByTerm", (string policyNumber, int policyTerm, Store store) =>
            {
                var term = store.Policy(policyNumber)?.Terms.FirstOrDefault(t => (int)t.PolicyTermInfo.PolicyTerm == policyTerm);
                return term == null
                    ? new PolicyResponse { Successful = false, Messages = PolicyNotFound }
                    : new PolicyResponse { Successful = true, Messages = [], PolicyInfo = term.PolicyInfo, AccountHolderId = term.AccountHolderId };
            });

            app.MapGet("/Policy/HasAMEPolicy", (int policyId, Store store) =>
            {
                var (policy, _) = store.Term(policyId);
                return policy == null ? Results.NotFound() : Results.Json(policy.HasAMEPolicy);
            });

            app.MapGet("/Policy/GetAllActiveCoverages", (int policyId, Store store) =>
            {
                var (_, term) = store.Term(policyId);
                var coverages = term?.ActiveCoverages;
                return coverages == null
                    ? new GetAllCoveragesResponse { Successful = false, Messages = term == null ? PolicyNotFound : ["No active coverages for this policy."] }
                    : new GetAllCoveragesResponse { Successful = true, Messages = [], PolicyLevelCoverages = coverages.PolicyLevelCoverages, AncillaryCoverages = coverages.AncillaryCoverages, VehicleLevelCoverages = coverages.VehicleLevelCoverages };
            });

            app.MapGet("/Reinstatement/GetReinstatementDetails", (string policyNumber, Store store) =>
            {
                var policy = store.Policy(policyNumber);
                if (policy == null)
                {
                    return new GetReinstatementDetailsResponse { Successful = false, Messages = PolicyNotFound };
                }

                var details = policy.Reinstatement;
                return details == null
                    ? new GetReinstatementDetailsResponse { Successful = false, Messages = ["The policy is not cancelled."] }
                    : new GetReinstatementDetailsResponse
                    {
                        Successful = true,
                        Messages = [],
                        CancelledDate = details.CancelledDate,
                        ReinstatementEffectiveDate = details.ReinstatementEffectiveDate,
                        OutStandingBalance = details.OutStandingBalance,
                        AmountDueToReinstate = details.AmountDueToReinstate,
                        NotificationMessage = details.NotificationMessage,
                        IsEligible = details.IsEligible,
                        ReinstatementEligibilityDays = details.ReinstatementEligibilityDays
                    };
            });

            app.MapPost("/Policy/UpdateEmailAddress", (UpdateEmailRequest request, Store store) =>
            {
                var policy = store.Policy(request.PolicyNumber);
                var failure = policy == null ? PolicyNotFound : UpdateEmail(policy, request.EmailAddress);
                return new UpdateEmailResponse { Successful = failure == null, Messages = failure ?? [] };
            });

            app.MapPost("/Household/UpdateContactInfo", (UpdateContactInfoRequest request, Store store) =>
            {
                var (policy, _) = store.Term(request.PolicyId);
                var failure = policy == null ? PolicyNotFound : UpdateEmail(policy, request.ContactInformation?.EmailAddress);
                return new PolicyResponse { Successful = failure == null, Messages = failure ?? [] };
            });

            app.MapPost("/Household/EnrollGoPaperless", (EnrollGoPaperlessRequest request, Store store) =>
            {
                var (policy, term) = store.Term(request.PolicyId);
                if (policy == null)
                {
                    return new EnrollGoPaperlessResponse { Successful = false, Messages = PolicyNotFound };
                }

                var subData = term.PolicyInfo.SubData;
                subData.IsGoPaperlessConsentPending = request.IsGoPaperlessSelected;
                subData.MarketingOptOut = !request.AllowMarketingEmails;
                if (!string.IsNullOrEmpty(request.InsEmail))
                {
                    UpdateEmail(policy, request.InsEmail);
                }

                return new EnrollGoPaperlessResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Household/ConfirmGoPaperless", (ConfirmGoPaperlessRequest request, Store store) =>
            {
                var (policy, term) = store.Term(request.PolicyId);
                if (policy == null)
                {
                    return new ConfirmGoPaperlessResponse { Successful = false, Messages = PolicyNotFound };
                }

                var subData = term.PolicyInfo.SubData;
                if (subData.IsGoPaperlessConsentPending != true)
                {
                    return new ConfirmGoPaperlessResponse { Successful = false, Messages = ["No paperless enrollment is waiting for confirmation."] };
                }

                subData.IsGoPaperlessConsentPending = false;
                subData.IsEligibleForEnrollGopaperless = false;
                subData.DocumentDeliveryMethod = "Email";
                return new ConfirmGoPaperlessResponse { Successful = true, Messages = [] };
            });

            app.MapGet("/Policy/HasPhysicalDamageRestriction", async (HttpRequest http, Store store) =>
            {
                var request = await http.ReadFromJsonAsync<HasPhysicalDamageRestrictionRequest>();
                if (string.IsNullOrEmpty(request.VehicleType) || string.IsNullOrEmpty(request.State) || string.IsNullOrEmpty(request.ZipCode))
                {
                    return Results.BadRequest();
                }

                return Results.Json(store.Moratoriums.Any(m => string.Equals(m.State, request.State, StringComparison.OrdinalIgnoreCase)
                    && m.ZipCode == request.ZipCode
                    && string.Equals(m.VehicleType, request.VehicleType, StringComparison.OrdinalIgnoreCase)
                    && m.StartDate <= request.RatingDate && request.RatingDate <= m.EndDate));
            });

            app.MapPost("/MasterDataManagement/SearchPersonKey", (PersonKeyRequest request, Store store) =>
            {
                var person = store.PersonKeys.FirstOrDefault(p => string.Equals(p.FirstName, request.FirstName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(p.LastName, request.LastName, StringComparison.OrdinalIgnoreCase)
                    && p.BirthDate == request.BirthDate.Date
                    && p.Zip == request.Zip);
                return person == null ? Results.NotFound() : Results.Json(new PersonKeyResponse { PersonKey = person.PersonKey });
            });

            app.MapGet("/Lookup/GetCommonOptions", async (HttpRequest http, Store store) =>
            {
                var request = await http.ReadFromJsonAsync<CommonLookupInfoRequest>();
                if (store.Policy(request.PolicyNumber) == null)
                {
                    return new CommonLookupResponse { Successful = false, Messages = PolicyNotFound };
                }

                var parameters = request.Parameters.Select(p => ((JsonElement)p).Deserialize<LookupParameterData>(ParameterOptions)).ToList();
                var vehicle = parameters.FirstOrDefault(p => p.Year > 0);
                var info = new CommonLookupInfo();
                foreach (var option in Enum.GetValues<CommonLookupOption>().Where(o => request.OptionFlag.HasFlag(o)))
                {
                    var failure = Lookup(store.Lookups, info, option, parameters, vehicle);
                    if (failure != null)
                    {
                        return new CommonLookupResponse { Successful = false, Messages = [failure] };
                    }
                }

                return new CommonLookupResponse { Successful = true, Messages = [], CommonLookupInfo = info };
            });

            app.MapGet("/Lookup/LienholderLookup", (string? search, Store store) =>
            {
                return string.IsNullOrWhiteSpace(search)
                    ? new LienholderLookupResponse { Successful = false, Messages = ["Enter part of the lienholder's name."] }
                    : new LienholderLookupResponse { Successful = true, Messages = [], Content = new(store.Lookups.Lienholders.Where(l => l.Name.Contains(search, StringComparison.OrdinalIgnoreCase)).ToList()) };
            });
        }

        private static readonly JsonSerializerOptions ParameterOptions = new() { PropertyNameCaseInsensitive = true };

        private static List<string> UpdateEmail(StoredPolicy policy, string emailAddress)
        {
            if (!MailAddress.TryCreate(emailAddress, out var address) || address.Address != emailAddress)
            {
                return ["The email address is not valid."];
            }

            foreach (var term in policy.Terms)
            {
                term.PolicyInfo.ContactInformation.EmailAddress = emailAddress;
            }

            return null;
        }

        private static string Lookup(LookupData lookups, CommonLookupInfo info, CommonLookupOption option, List<LookupParameterData> parameters, LookupParameterData vehicle)
        {
            var vehicles = lookups.Vehicles.Where(v => vehicle != null && v.VehicleClass == vehicle.VehicleClass && v.Year == vehicle.Year
                && (vehicle.Make == null || v.Make == vehicle.Make) && (vehicle.Model == null || v.Model == vehicle.Model)).ToList();
            switch (option)
            {
                case CommonLookupOption.Vin:
                    var vin = parameters.FirstOrDefault(p => p.Name == "Vin")?.Value.GetString();
                    var found = lookups.Vehicles.FirstOrDefault(v => string.Equals(v.Vin, vin, StringComparison.OrdinalIgnoreCase));
                    if (found == null)
                    {
                        return "No vehicle was found for this VIN.";
                    }

                    info.VehicleClasses = lookups.VehicleClasses.Where(c => c.Category == found.VehicleClass).ToList();
                    info.Options[CommonLookupOption.VehicleClass] = info.VehicleClasses;
                    info.Options[CommonLookupOption.VehicleYear] = [new LookupItemInfo { DisplayName = found.Style, Category = found.Year.ToString() }];
                    info.Options[CommonLookupOption.VehicleMake] = [new LookupItemInfo { DisplayName = found.Make, Category = found.Make }];
                    info.Options[CommonLookupOption.VehicleModel] = [new LookupItemInfo { DisplayName = found.Model, Category = found.Model }];
                    return null;
                case CommonLookupOption.VehicleMakes:
                    info.Options[CommonLookupOption.VehicleMake] = vehicles.Select(v => v.Make).Distinct().Select(m => new LookupItemInfo { DisplayName = m, Category = m }).ToList();
                    return vehicles.Count == 0 ? "No vehicles match the lookup." : null;
                case CommonLookupOption.VehicleModels:
                    info.Options[CommonLookupOption.VehicleModel] = vehicles.Select(v => v.Model).Distinct().Select(m => new LookupItemInfo { DisplayName = m, Category = m }).ToList();
                    return vehicles.Count == 0 ? "No vehicles match the lookup." : null;
                case CommonLookupOption.VehicleStyles:
                    info.Options[CommonLookupOption.VehicleYear] = vehicles.Select(v => new LookupItemInfo { DisplayName = v.Style, Category = v.Year.ToString() }).ToList();
                    return vehicles.Count == 0 ? "No vehicles match the lookup." : null;
                case CommonLookupOption.CoverageLookups:
                    var vehicleType = parameters.FirstOrDefault(p => p.Name == "VehicleType")?.Value.GetString() ?? "";
                    if (!lookups.CoverageLookups.TryGetValue(vehicleType, out var coverages))
                    {
                        return "No coverage lookups for this vehicle type.";
                    }

                    info.Options[option] = coverages;
                    return null;
                default:
                    if (!lookups.Options.TryGetValue(option, out var items))
                    {
                        return $"No lookup for {option}.";
                    }

                    info.Options[option] = items;
                    return null;
            }
        }
    }
}

namespace LorsaRio.Api
{
    public partial class Store
    {
        public LookupData Lookups { get; set; } = new();

        public List<Moratorium> Moratoriums { get; set; } = new();

        public List<StoredPersonKey> PersonKeys { get; set; } = new();
    }

    public partial class StoredPolicy
    {
        public bool HasAMEPolicy { get; set; }

        public GetReinstatementDetailsResponse Reinstatement { get; set; }
    }

    public partial class StoredTerm
    {
        public GetAllCoveragesResponse ActiveCoverages { get; set; }
    }

    public class LookupData
    {
        public Dictionary<CommonLookupOption, List<LookupItemInfo>> Options { get; set; } = new();

        public List<LookupItemInfo> VehicleClasses { get; set; } = new();

        public List<LookupVehicle> Vehicles { get; set; } = new();

        public Dictionary<string, List<LookupItemInfo>> CoverageLookups { get; set; } = new();

        public List<NameAddressInfo> Lienholders { get; set; } = new();
    }

    public class LookupVehicle
    {
        public string Vin { get; set; }

        public string VehicleClass { get; set; }

        public int Year { get; set; }

        public string Make { get; set; }

        public string Model { get; set; }

        public string Style { get; set; }
    }

    public class LookupParameterData
    {
        public string Name { get; set; }

        public JsonElement Value { get; set; }

        public string VehicleClass { get; set; }

        public int Year { get; set; }

        public string Make { get; set; }

        public string Model { get; set; }
    }

    public class Moratorium
    {
        public string State { get; set; }

        public string ZipCode { get; set; }

        public string VehicleType { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }

    public class StoredPersonKey
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime BirthDate { get; set; }

        public string Zip { get; set; }

        public string PersonKey { get; set; }
    }
}

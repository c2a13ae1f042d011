// Stand-in for the LorsaRio back-end web API: endorsement bundle, bridge and requote routes.
using Microsoft.AspNetCore.Mvc;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response;

namespace LorsaRio.Api.Routes
{
    public static class EndorsementRoutes
    {
        private static readonly List<string> BundleNotFound = ["The endorsement bundle was not found."];

        public static void Map(WebApplication app)
        {
            app.MapPost("/Endorsements/StartBundle", (StartEndorsementBundleRequest request, Store store) =>
            {
                var (policy, term) = store.TermByQuote(request.QuoteNumber);
                if (term == null)
                {
                    return new StartEndorsementBundleResponse { Successful = false, Messages = ["The quote was not found."], Info = new StartEndorsementBundleInfo() };
                }

                if (!policy.IsEligibleForEndorsements)
                {
                    return new StartEndorsementBundleResponse { Successful = false, Messages = ["The policy is not eligible for endorsements."], Info = new StartEndorsementBundleInfo() };
                }

                var bundle = new Bundle { Key = $"END{store.Bundles.Count + 1:D6}", PolicyNumber = policy.PolicyNumber, PolicyId = term.PolicyTermInfo.PolicyId, EffectiveDate = request.EffectiveDate };
                store.Bundles.Add(bundle);
                return new StartEndorsementBundleResponse { Successful = true, Messages = [], Info = new StartEndorsementBundleInfo { Key = new BundleKey { Value = bundle.Key } } };
            });

            app.MapPost("/Endorsements/PreviewBundle", (PreviewBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                return bundle == null
                    ? new StartEndorsementBundleResponse { Successful = false, Messages = BundleNotFound }
                    : new StartEndorsementBundleResponse { Successful = true, Messages = [], Info = new StartEndorsementBundleInfo { Key = request.BundleKey } };
            });

            app.MapPost("/Endorsements/AddDriver", (AddDriverBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new AddDriverBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                bundle.AddedDrivers.Add(new Driver
                {
                    FirstName = request.FirstName,
                    MiddleName = request.MiddleName,
                    LastName = request.LastName,
                    BirthDate = request.BirthDate,
                    Gender = request.Gender,
                    MaritalStatus = request.MaritalStatus,
                    Relationship = request.Relationship,
                    DriverStatus = request.DriverStatus,
                    DriverLicenseNumber = request.DriverLicense.Number,
                    DriverLicenseState = request.DriverLicense.State,
                    TransactionCode = "A",
                    EmailAddress = request.Email == null ? null : new EmailAddress { Email = request.Email },
                    Discounts = []
                });
                return new AddDriverBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/AddVehicle", (AddVehicleBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new AddVehicleBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                if (store.Term(bundle.PolicyId).Term.PolicyInfo.Vehicles.Any(v => v.VehicleIdentificationNumber == request.VehicleIdentificationNumber))
                {
                    return new AddVehicleBundleResponse { Successful = false, Messages = ["The vehicle is already on the policy."] };
                }

                bundle.AddedVehicles.Add(new Vehicle
                {
                    VehicleIdentificationNumber = request.VehicleIdentificationNumber,
                    Year = request.Year,
                    Make = request.Make,
                    Model = request.Model,
                    Style = request.Style,
                    Type = request.VehicleType,
                    TransactionCode = "A",
                    GaragingAddress = new GaragingAddress { Address = request.GaragingAddress.Line1, SecondaryAddress = request.GaragingAddress.Line2, City = request.GaragingAddress.City, State = request.GaragingAddress.StateAbbreviation, ZipCode = request.GaragingAddress.PostalCode },
                    AdditionalInterests = [],
                    Discounts = [],
                    Coverages = []
                });
                return new AddVehicleBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/VehicleHistory", (VehicleHistoryBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null || bundle.AddedVehicles.Count == 0)
                {
                    return new AddVehicleBundleResponse { Successful = false, Messages = bundle == null ? BundleNotFound : ["Add the vehicle before its history."] };
                }

                bundle.VehicleHistory[bundle.AddedVehicles.Count] = (request.HasAccident, request.HasBrandedTitle);
                return new AddVehicleBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/AddAdditionalInterest", (AddAdditionalInterestBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.DocumentId);
                if (bundle == null)
                {
                    return new AddAdditionalInterestBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                bundle.AdditionalInterests.AddRange(request.AdditionalInterestRequests);
                return new AddAdditionalInterestBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/ChangeAdditionalInterest", (ChangeAdditionalInterestBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.DocumentId);
                var changes = request.AdditionalInterestChanges.SelectMany(c => c.PatchDocument.Select(p => (Interest: bundle?.AdditionalInterests.ElementAtOrDefault(c.AdditionalInterestNumber), Patch: p))).ToList();
                if (bundle == null || changes.Any(c => c.Interest == null))
                {
                    return new ChangeAdditionalInterestBundleResponse { Successful = false, Messages = bundle == null ? BundleNotFound : ["The additional interest was not found."] };
                }

                foreach (var (interest, patch) in changes)
                {
                    typeof(AdditionalInterestRequest).GetProperty(patch.Path)?.SetValue(interest, patch.Value?.ToString());
                }

                return new ChangeAdditionalInterestBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/RemoveAdditionalInterest", (RemoveAdditionalInterestBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.DocumentId);
                if (bundle == null || request.AdditionalInterestNumbers.Any(n => n < 1 || n > bundle.AdditionalInterests.Count))
                {
                    return new RemoveAdditionalInterestBundleResponse { Successful = false, Messages = bundle == null ? BundleNotFound : ["The additional interest was not found."] };
                }

                foreach (var number in request.AdditionalInterestNumbers.OrderDescending())
                {
                    bundle.AdditionalInterests.RemoveAt(number - 1);
                }

                return new RemoveAdditionalInterestBundleResponse { Successful = true, Messages = [] };
            });

            app.MapDelete("/Endorsements/RemoveDriver", ([FromBody] RemoveDriverBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null || !store.Term(bundle.PolicyId).Term.PolicyInfo.Drivers.Any(d => d.DriverNumber == request.DriverNumber))
                {
                    return new RemoveDriverBundleResponse { Successful = false, Messages = bundle == null ? BundleNotFound : ["The driver is not on the policy."] };
                }

                bundle.RemovedDrivers.Add(request.DriverNumber);
                return new RemoveDriverBundleResponse { Successful = true, Messages = [] };
            });

            app.MapDelete("/Endorsements/RemoveVehicle", ([FromBody] RemoveVehicleBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null || !store.Term(bundle.PolicyId).Term.PolicyInfo.Vehicles.Any(v => v.UnitNumber == request.VehicleNumber))
                {
                    return new RemoveVehicleBundleResponse { Successful = false, Messages = bundle == null ? BundleNotFound : ["The vehicle is not on the policy."] };
                }

                bundle.RemovedVehicles.Add(request.VehicleNumber);
                return new RemoveVehicleBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/UnderwritingQuestions", (UnderwritingQuestionsBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new UnderwritingQuestionsBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                var unknown = request.Questions?.FirstOrDefault(q => store.EndorsementQuestions.All(s => s.Name != q.Name));
                if (unknown != null)
                {
                    return new UnderwritingQuestionsBundleResponse { Successful = false, Messages = [$"The question {unknown.Name} was not found."] };
                }

                foreach (var question in request.Questions ?? [])
                {
                    bundle.Answers[question.Name] = question.Answer;
                }

                var questions = new EndorsementQuestionCollection();
                questions.AddRange(store.EndorsementQuestions.Select(q => new EndorsementQuestion { Name = q.Name, AnswerOptions = q.AnswerOptions, Answer = bundle.Answers.GetValueOrDefault(q.Name) }));
                return new UnderwritingQuestionsBundleResponse { Successful = true, Messages = [], Questions = questions };
            });

            app.MapPost("/Endorsements/Validate", (ValidateBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                return bundle == null
                    ? new ValidateBundleResponse { Successful = false, Messages = BundleNotFound, Value = [] }
                    : new ValidateBundleResponse
                    {
                        Successful = true,
                        Messages = [],
                        Value = store.EndorsementQuestions
                            .Where(q => bundle.Answers.GetValueOrDefault(q.Name) == q.StopAnswer)
                            .Select(q => new BundleValidationMessage { IsStop = true, Description = q.StopDescription })
                            .ToList()
                    };
            });

            app.MapPost("/Endorsements/AvailableCoverages", (AvailableCoveragesBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new AvailableCoveragesBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                var vehicles = new VehicleCoverageCollection();
                vehicles.AddRange(store.Term(bundle.PolicyId).Term.PolicyInfo.Vehicles
                    .SelectMany(v => store.EndorsementCoverages.Select(name => new EndorsementCoverageInfo { Name = name, VehicleKey = v.UnitNumber ?? 0, Limit = v.Coverages.FirstOrDefault(c => c.CoverageCode == name)?.Limit })));
                return new AvailableCoveragesBundleResponse { Successful = true, Messages = [], Policy = new PolicyCoverageInfo { Coverages = store.EndorsementCoverages }, Vehicles = vehicles };
            });

            app.MapPost("/Endorsements/ApplyCoverage", (ApplyCoveragesBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new ApplyCoveragesBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                var unknown = request.Coverages.FirstOrDefault(c => !store.EndorsementCoverages.Contains(c.Name));
                if (unknown != null)
                {
                    return new ApplyCoveragesBundleResponse { Successful = false, Messages = [$"The coverage {unknown.Name} is not available."] };
                }

                bundle.Coverages.AddRange(request.Coverages);
                return new ApplyCoveragesBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/RateChange", (PolicyRateChangeRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new PolicyRateChangeResponse { Successful = false, Messages = BundleNotFound };
                }

                var current = store.Term(bundle.PolicyId).Term.PolicyInfo.BillingDetails.TotalPremiumAmount ?? 0;
                return new PolicyRateChangeResponse { Successful = true, Messages = [], Info = new PolicyRateChangeInfo { CurrentPremium = current, NewPremium = current + store.PremiumChange(bundle) } };
            });

            app.MapPost("/Endorsements/BillingSummary", (BillingSummaryBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new BillingSummaryBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                var billing = store.Term(bundle.PolicyId).Term.PolicyInfo.BillingDetails;
                return new BillingSummaryBundleResponse
                {
                    Successful = true,
                    Messages = [],
                    Info = new BillingSummaryBundleInfo { CurrentAmountDue = billing.CurrentAmountDue ?? 0, NewRemainingBalance = (billing.RemainingBalanceAmount ?? 0) + store.PremiumChange(bundle) }
                };
            });

            app.MapPost("/Endorsements/FinishBundle", (FinishEndorsementBundleRequest request, Store store) =>
            {
                var bundle = store.FindBundle(request.BundleKey);
                if (bundle == null)
                {
                    return new FinishEndorsementBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                store.Finish(bundle);
                return new FinishEndorsementBundleResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/Endorsements/EndorsementHistory", (EndorsementHistoryBundleRequest request, Store store) =>
            {
                var bundle = store.Bundles.FirstOrDefault(b => b.Key == request.BundleKey);
                if (bundle == null)
                {
                    return new EndorsementHistoryBundleResponse { Successful = false, Messages = BundleNotFound };
                }

                var history = new EndorsementHistoryCollection();
                history.AddRange(store.Policy(bundle.PolicyNumber).EndorsementHistory);
                return new EndorsementHistoryBundleResponse { Successful = true, Messages = [], Info = history };
            });

            app.MapPost("/Endorsements/GetBridgeURL", (GetBridgeURLRequest request, Store store) =>
            {
                var (policy, _) = store.Term(request.PolicyId);
                if (policy == null || !store.BridgeUrls.TryGetValue(request.DestinationAppName ?? "", out var url))
                {
                    return new GetBridgeURLResponse { Successful = false, Messages = ["The policy was not found."] };
                }

                return new GetBridgeURLResponse
                {
                    Successful = true,
                    Messages = [],
                    BridgeURL = $"{url}?user={request.UserName}&policy={policy.PolicyNumber}&type={request.EndorsementType}&date={request.EndmtEffDate:yyyy-MM-dd}&quoteOnly={request.IsQuoteOlnyEndorsement}"
                };
            });

            app.MapPost("/Account/GetResponsiveCSSURL", (GetBridgeURLRequest request, Store store) =>
            {
                var account = store.Accounts.FirstOrDefault(a => string.Equals(a.UserName, request.UserName, StringComparison.OrdinalIgnoreCase));
                if (account == null || !store.BridgeUrls.TryGetValue(request.DestinationAppName ?? "", out var url))
                {
                    return new GetBridgeURLResponse { Successful = false, Messages = ["The user was not found."] };
                }

                return new GetBridgeURLResponse { Successful = true, Messages = [], BridgeURL = $"{url}?user={account.UserName}", PageName = request.DestinationAppPageName };
            });

            app.MapPost("/Policy/IsRequoteEligible", (RequoteURLRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                return term == null ? Results.NotFound() : Results.Json(term.PolicyInfo.CoreDetails.IsPolicyCancelled);
            });

            app.MapPost("/Policy/GetRequoteBridgeURL", (RequoteURLRequest request, Store store) =>
            {
                var (policy, term) = store.Term(request.PolicyId);
                if (term == null || !term.PolicyInfo.CoreDetails.IsPolicyCancelled)
                {
                    return new RequoteURLResponse { Successful = false, Messages = [term == null ? "The policy was not found." : "The policy is not eligible for a requote."] };
                }

                return new RequoteURLResponse
                {
                    Successful = true,
                    Messages = [],
                    RequoteURL = $"{request.BaseURL}?policy={policy.PolicyNumber}&zip={request.ZipCode}&state={request.State}&media={request.MediaCode}"
                };
            });
        }
    }
}

namespace LorsaRio.Api
{
    public class Bundle
    {
        public string Key { get; set; }

        public string PolicyNumber { get; set; }

        public int PolicyId { get; set; }

        public DateTime EffectiveDate { get; set; }

        public bool Finished { get; set; }

        public List<Driver> AddedDrivers { get; } = new();

        public List<int> RemovedDrivers { get; } = new();

        public List<Vehicle> AddedVehicles { get; } = new();

        public List<int> RemovedVehicles { get; } = new();

        public Dictionary<int, (bool HasAccident, bool HasBrandedTitle)> VehicleHistory { get; } = new();

        public List<AdditionalInterestRequest> AdditionalInterests { get; } = new();

        public List<EndorsementCoverageInfo> Coverages { get; } = new();

        public Dictionary<string, string> Answers { get; } = new();
    }

    public class StoredQuestion
    {
        public string Name { get; set; }

        public List<KeyValuePair<string, string>> AnswerOptions { get; set; } = new();

        public string StopAnswer { get; set; }

        public string StopDescription { get; set; }
    }

    public partial class StoredPolicy
    {
        public List<EndorsementHistoryInfo> EndorsementHistory { get; set; } = new();
    }

    public partial class Store
    {
        public List<Bundle> Bundles { get; } = new();

        public List<StoredQuestion> EndorsementQuestions { get; set; } = new();

        public List<string> EndorsementCoverages { get; set; } = new();

        public Dictionary<string, decimal> EndorsementRates { get; set; } = new();

        public Dictionary<string, string> BridgeUrls { get; set; } = new();

        public Bundle FindBundle(string key)
        {
            return Bundles.FirstOrDefault(b => b.Key == key && !b.Finished);
        }

        public (StoredPolicy Policy, StoredTerm Term) TermByQuote(int quoteNumber)
        {
            return Policies.SelectMany(p => p.Terms.Select(t => (p, t))).FirstOrDefault(x => x.t.PolicyInfo.CoreDetails.QuoteNumber == quoteNumber);
        }

        public decimal Premium(int drivers, int vehicles, int coverages)
        {
            return EndorsementRates.GetValueOrDefault("Driver") * drivers
                + EndorsementRates.GetValueOrDefault("Vehicle") * vehicles
                + EndorsementRates.GetValueOrDefault("Coverage") * coverages;
        }

        public decimal PremiumChange(Bundle bundle)
        {
            return Premium(bundle.AddedDrivers.Count - bundle.RemovedDrivers.Count,
                bundle.AddedVehicles.Count - bundle.RemovedVehicles.Count,
                bundle.Coverages.Sum(c => c.Action == EndorsementCoverageAction.Delete ? -1 : 1));
        }

        public void Finish(Bundle bundle)
        {
            var (policy, term) = Term(bundle.PolicyId);
            var info = term.PolicyInfo;
            info.Drivers.RemoveAll(d => bundle.RemovedDrivers.Contains(d.DriverNumber ?? 0));
            foreach (var driver in bundle.AddedDrivers)
            {
                driver.DriverNumber = info.Drivers.Max(d => d.DriverNumber ?? 0) + 1;
                info.Drivers.Add(driver);
            }

            info.Vehicles.RemoveAll(v => bundle.RemovedVehicles.Contains(v.UnitNumber ?? 0));
            foreach (var vehicle in bundle.AddedVehicles)
            {
                vehicle.UnitNumber = info.Vehicles.Max(v => v.UnitNumber ?? 0) + 1;
                info.Vehicles.Add(vehicle);
            }

            bundle.AddedVehicles.LastOrDefault()?.AdditionalInterests.AddRange(bundle.AdditionalInterests.Select(i => new AdditionalInterestsInfo { Name = i.Name, InterestType = i.AdditionalInterestType }));
            var active = term.ActiveCoverages?.VehicleLevelCoverages;
            foreach (var change in bundle.Coverages)
            {
                var vehicle = info.Vehicles.FirstOrDefault(v => v.UnitNumber == change.VehicleKey);
                vehicle?.Coverages.RemoveAll(c => c.CoverageCode == change.Name);
                active?.RemoveAll(c => c.CoverageName == change.Name && c.UnitNumber == change.VehicleKey);
                if (change.Action != EndorsementCoverageAction.Delete)
                {
                    vehicle?.Coverages.Add(new CoreCoverage { CoverageCode = change.Name, CoverageName = change.Name, Limit = change.Limit, PrintDisplay = change.Limit, UnitType = "Vehicle", CoverageCategory = "Vehicle", UnitNumber = change.VehicleKey, EffectiveDate = bundle.EffectiveDate, IsRemoved = false });
                    active?.Add(new() { CoverageName = change.Name, Limit = change.Limit, PrintValue = change.Limit, CoverageType = "Vehicle", Status = "Active", UnitNumber = change.VehicleKey, EffectiveDate = bundle.EffectiveDate });
                }
            }

            info.BillingDetails.TotalPremiumAmount = (info.BillingDetails.TotalPremiumAmount ?? 0) + PremiumChange(bundle);
            info.LatestEndorsementInformation.EndorsementNumber = (info.LatestEndorsementInformation.EndorsementNumber ?? 0) + 1;
            policy.EndorsementHistory.Add(new EndorsementHistoryInfo
            {
                EndorsementNumber = info.LatestEndorsementInformation.EndorsementNumber ?? 0,
                EffectiveDate = bundle.EffectiveDate,
                Description = string.Join(", ", bundle.AddedDrivers.Select(d => $"Added driver {d.FirstName} {d.LastName}")
                    .Concat(bundle.RemovedDrivers.Select(n => $"Removed driver {n}"))
                    .Concat(bundle.AddedVehicles.Select(v => $"Added vehicle {v.Year} {v.Make} {v.Model}"))
                    .Concat(bundle.RemovedVehicles.Select(n => $"Removed vehicle {n}"))
                    .Concat(bundle.Coverages.Select(c => $"{c.Action} {c.Name} on vehicle {c.VehicleKey}")))
            });
            bundle.Finished = true;
        }
    }
}

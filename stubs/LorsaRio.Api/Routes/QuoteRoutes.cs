// Stand-in for the LorsaRio back-end web API: quote routes.
using System.Text.RegularExpressions;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.Standard.Models.Api.Discount;
using SyleVel.Standard.Models.Api.ModelDefaults;
using SyleVel.Standard.Models.Api.Partner;
using SyleVel.Standard.Models.Api.VehicleData;
using SyleVel.Standard.Models.Common;
using SyleVel.Standard.Models.Container.Underwriting;
using SyleVel.Standard.Models.Container.VendorData.VehicleData;

namespace LorsaRio.Api.Routes
{
    public static class QuoteRoutes
    {
        private const string QuoteNotFound = "The quote was not found.";

        private sealed class Refusal(string message) : Exception(message);

        public static void Map(WebApplication app)
        {
            MapLookups(app);
            MapDriversAndVehicles(app);
            MapRules(app);
            MapCoverages(app);
            MapRateAndBind(app);
            MapQuoteData(app);
            RoadsideRoutes.Map(app);
        }

        private static ValueResponse<T> Value<T>(StoredQuote quote, Func<StoredQuote, T> value)
        {
            return Value(() => value(quote ?? throw new Refusal(QuoteNotFound)));
        }

        private static ValueResponse<T> Value<T>(Func<T> value)
        {
            try
            {
                return new ValueResponse<T> { Successful = true, Value = value() };
            }
            catch (Refusal refusal)
            {
                return new ValueResponse<T> { Successful = false, Messages = [refusal.Message] };
            }
        }

        private static ListResponse<T> List<T>(StoredQuote quote, Func<StoredQuote, IEnumerable<T>> items)
        {
            return List(() => items(quote ?? throw new Refusal(QuoteNotFound)));
        }

        private static ListResponse<T> List<T>(Func<IEnumerable<T>> items)
        {
            try
            {
                return new ListResponse<T> { Successful = true, Items = items().ToList() };
            }
            catch (Refusal refusal)
            {
                return new ListResponse<T> { Successful = false, Messages = [refusal.Message] };
            }
        }

        private static QuoteResponse<T> Answer<T>(StoredQuote quote, Func<StoredQuote, T> data)
        {
            try
            {
                return quote == null
                    ? new QuoteResponse<T> { Successful = false, Messages = [QuoteNotFound] }
                    : new QuoteResponse<T> { Successful = true, Messages = [], Data = data(quote), Context = quote.Context };
            }
            catch (Refusal refusal)
            {
                return new QuoteResponse<T> { Successful = false, Messages = [refusal.Message], Context = quote.Context };
            }
        }

        private static TValue Find<TKey, TValue>(Dictionary<TKey, TValue> values, TKey key, string message)
        {
            return key != null && values.TryGetValue(key, out var value) ? value : throw new Refusal(message);
        }

        private static CatalogVehicle Catalog(Store store, GetVehicleDataRequest request)
        {
            return store.QuoteLookups.Vehicles.FirstOrDefault(v => v.Year == request.Year && string.Equals(v.Make, request.Make, StringComparison.OrdinalIgnoreCase) && string.Equals(v.Model, request.Model, StringComparison.OrdinalIgnoreCase))
                ?? throw new Refusal($"The {request.Year} {request.Make} {request.Model} is not in the vehicle catalog.");
        }

        private static void MapLookups(WebApplication app)
        {
            app.MapPost("/Sales/QuoteLookup/GetStateList", (QuoteContext context, Store store) => List(store.Quote(context), _ => store.QuoteLookups.Options["States"]));
            app.MapPost("/Sales/QuoteLookup/GetCountyList", (QuoteContext context, Store store) => List(store.Quote(context), q => Find(store.QuoteLookups.Counties, q.State, "No counties for this state.")));
            app.MapPost("/Sales/QuoteLookup/GetAnnualUsage", (QuoteContext context, Store store) => List(store.Quote(context), _ => store.QuoteLookups.Options["AnnualUsage"]));
            app.MapPost("/Sales/QuoteLookup/GetAdditionalInterestTypes", (QuoteContext context, Store store) => List(store.Quote(context), _ => store.QuoteLookups.Options["AdditionalInterestTypes"]));
            app.MapPost("/Sales/QuoteLookup/GetPrimaryUseOptions", (QuoteContext context, string vehicleCategory, Store store) =>
                List(store.Quote(context), _ => Find(store.QuoteLookups.PrimaryUses, vehicleCategory, $"No primary uses for vehicle category {vehicleCategory}.")));
            app.MapPost("/Sales/QuoteLookup/GetGeneralAvailabilityOptions", (QuoteContext context, string pageName, string fieldName, Store store) =>
                List(store.Quote(context), _ => Find(store.QuoteLookups.Options, fieldName, $"No options for {fieldName}.")));
            app.MapPost("/Sales/QuoteLookup/GetPriorLiabilityLimits", (QuoteContext context, Store store) =>
                Value(store.Quote(context), q => new PriorLiabilityLimits { Limits = Find(store.QuoteLookups.PriorLiabilityLimits, q.State, "No prior liability limits for this state.") }));
            app.MapPost("/Sales/Quote/GetRVTypes", (QuoteContext context, Store store) => List(store.Quote(context), _ => store.QuoteLookups.RVTypes));
            app.MapGet("/Sales/Quote/GetVehicleYears", (Store store) =>
                new ListResponse<int> { Successful = true, Items = store.QuoteLookups.Vehicles.Select(v => v.Year).Distinct().OrderDescending().ToList() });
            app.MapPost("/Sales/Quote/GetVehicleMakes", (QuoteRequest<GetVehicleDataRequest> request, Store store) =>
                List(store.Quote(request.Context), _ => store.QuoteLookups.Vehicles.Where(v => v.Year == request.Data.Year).Select(v => v.Make).Distinct().Select(m => new MakeDisplayData { Make = m })));
            app.MapPost("/Sales/Quote/GetVehicleModels", (QuoteRequest<GetVehicleDataRequest> request, Store store) =>
                List(store.Quote(request.Context), _ => store.QuoteLookups.Vehicles.Where(v => v.Year == request.Data.Year && string.Equals(v.Make, request.Data.Make, StringComparison.OrdinalIgnoreCase)).Select(v => new KeyValuePair<string, string>(v.Model, v.Model))));
            app.MapPost("/Sales/Quote/GetVehicleBodyStyles", (QuoteRequest<GetVehicleDataRequest> request, Store store) => List(store.Quote(request.Context), _ => Catalog(store, request.Data).Styles));
            app.MapPost("/Sales/Quote/GetRVVehicleSlides", (QuoteRequest<GetVehicleDataRequest> request, Store store) => List(store.Quote(request.Context), _ => Catalog(store, request.Data).Slides));
            app.MapPost("/Sales/Quote/GetNadaData", (QuoteRequest<GetVehicleDataRequest> request, Store store) => Value(store.Quote(request.Context), _ => Catalog(store, request.Data).Nada));
            app.MapGet("/Sales/Quote/GetTheme", (string theme, string product, string state, string planCode, Store store) =>
                Value(() => Find(store.QuoteLookups.Themes, theme ?? "", $"The theme {theme} was not found.")));
            app.MapGet("/Sales/Quote/GetContactPhoneNumber", (string department, string planCode, string mediaCode, string theme, Store store) =>
                Value(() => Find(store.QuoteLookups.ContactPhoneNumbers, department ?? "", $"No phone number for the {department} department.")));
            app.MapPost("/Sales/Quote/GetFraudPhoneNumber", (QuoteContext context, string department, Store store) =>
                Value(store.Quote(context), _ => Find(store.QuoteLookups.FraudPhoneNumbers, department ?? "", $"No phone number for the {department} department.")));
            app.MapPost("/Sales/Quote/GetChatAvailability", (QuoteContext context, Store store) => Value(store.Quote(context), _ => store.QuoteLookups.ChatAvailability));
            app.MapGet("/Sales/Quote/GetProofCodes", (int policyID, Store store) =>
                List(() => Find(store.ProofCodes, policyID, "The policy was not found.")));
            app.MapPost("/Sales/Quote/ValidateAddress", (QuoteContext context, Store store) => Value(store.Quote(context), q =>
            {
                var valid = store.QuoteLookups.ValidAddresses.FirstOrDefault(a => a.ZipCode == q.Address.ZipCode && string.Equals(a.AddressLine1, q.Address.AddressLine1, StringComparison.OrdinalIgnoreCase));
                return Tuple.Create(valid != null, valid ?? q.Address);
            }));
            app.MapPost("/Sales/Quote/GetQuoteData", (QuoteRequest<string[]> request, Store store) =>
                Value(store.Quote(request.Context), q => request.Data.Where(q.Data.ContainsKey).ToDictionary(k => k, k => (object)q.Data[k])));
        }

        private static void MapDriversAndVehicles(WebApplication app)
        {
            app.MapPost("/Sales/Quote/SavePrimaryDriver", (QuoteRequest<QuoteDriver> request, Store store) => Answer(store.Quote(request.Context), q =>
            {
                request.Data.Id = 1;
                q.Drivers.RemoveAll(d => d.Id == 1);
                q.Drivers.Insert(0, request.Data);
                return request.Data;
            }));
            app.MapPost("/Sales/Quote/SaveDriver", (QuoteRequest<QuoteDriver> request, Store store) => Answer(store.Quote(request.Context), q =>
            {
                if (request.Data.Id == 0)
                {
                    request.Data.Id = q.Drivers.Select(d => d.Id).DefaultIfEmpty().Max() + 1;
                }
                else if (q.Drivers.RemoveAll(d => d.Id == request.Data.Id) == 0)
                {
                    throw new Refusal("The driver was not found.");
                }

                q.Drivers.Add(request.Data);
                return request.Data;
            }));
            app.MapPost("/Sales/Quote/DeleteDriver", (QuoteRequest<QuoteDriver> request, int driverId, Store store) => Answer(store.Quote(request.Context), q =>
            {
                var driver = q.Drivers.FirstOrDefault(d => d.Id == driverId) ?? throw new Refusal("The driver was not found.");
                q.Drivers.Remove(driver);
                return driver;
            }));
            app.MapGet("/Sales/Quote/ValidateLicense", (string licenseState, string licenseNumber, Store store) => Value(() =>
            {
                var format = Find(store.QuoteLookups.LicenseFormats, licenseState ?? "", $"Licences from {licenseState} cannot be validated.");
                return Regex.IsMatch(licenseNumber ?? "", format) ? Array.Empty<string>() : [$"The licence number does not match the {licenseState} format."];
            }));
            app.MapPost("/Sales/Quote/SaveVehicle", (QuoteRequest<QuoteVehicle> request, Store store) => Answer(store.Quote(request.Context), q =>
            {
                if (request.Data.Id == 0)
                {
                    request.Data.Id = q.Vehicles.Select(v => v.Id).DefaultIfEmpty().Max() + 1;
                    q.Coverages[request.Data.Id.ToString()] = [.. q.Coverages.Values.First()];
                }
                else if (q.Vehicles.RemoveAll(v => v.Id == request.Data.Id) == 0)
                {
                    throw new Refusal("The vehicle was not found.");
                }

                q.Vehicles.Add(request.Data);
                return request.Data;
            }));
            app.MapPost("/Sales/Quote/ValidateVehicle", (QuoteRequest<QuoteVehicle> request, Store store) => Answer(store.Quote(request.Context), q =>
            {
                var reasons = new List<string>();
                try
                {
                    Catalog(store, new GetVehicleDataRequest { Year = request.Data.Year, Make = request.Data.Make, Model = request.Data.Model });
                }
                catch (Refusal refusal)
                {
                    reasons.Add(refusal.Message);
                }

                if (store.QuoteLookups.ProhibitedRisks.GetValueOrDefault(q.State, []).Contains(request.Data.Type))
                {
                    reasons.Add($"{request.Data.Type} vehicles are not written in {q.State}.");
                }

                return new QuoteRefer { IsRefer = reasons.Count > 0, Reasons = reasons };
            }));
            app.MapPost("/Sales/Quote/SaveAdditionalInterest", (QuoteRequest<LienholderInfoDataRequest> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                if (q.Vehicles.All(v => v.Id != request.Data.VehicleId))
                {
                    throw new Refusal("The vehicle was not found.");
                }

                q.AdditionalInterests.Add(request.Data);
                return true;
            }));
            app.MapPost("/Sales/Quote/RemoveAdditionalInterest", (QuoteRequest<LienholderInfoDataRequest> request, Store store) =>
                Value(store.Quote(request.Context), q => q.AdditionalInterests.RemoveAll(a => a.VehicleId == request.Data.VehicleId && a.Name == request.Data.Name) > 0 ? true : throw new Refusal("The additional interest was not found.")));
        }

        private static void MapRules(WebApplication app)
        {
            app.MapPost("/Sales/QuoteRate/EvaluateBusinessRules", (QuoteContext context, string pageName, Store store) =>
                Value(store.Quote(context), q => new QuoteRulesResponse { Rules = q.Rules.GetValueOrDefault(pageName ?? "", []) }));
            app.MapPost("/Sales/QuoteRate/ExecuteApplicationRules", (QuoteContext context, string pageName, Store store) => Value(store.Quote(context), q =>
            {
                var reasons = q.Referrals.GetValueOrDefault(pageName ?? "", []);
                return new QuoteRefer { IsRefer = reasons.Count > 0, Reasons = reasons };
            }));
            app.MapPost("/Sales/QuoteRate/RemoveRulesBeforeBind", (QuoteContext context, Store store) => Value(store.Quote(context), q =>
            {
                q.Rules.Clear();
                return true;
            }));
            app.MapPost("/Sales/QuoteRate/EvaluateCoverageRules", (QuoteContext context, Store store) => Value(store.Quote(context), q => !q.Rules.ContainsKey("Coverages")));
            app.MapPost("/Sales/QuoteRate/CreateUWDisplayAndApplyConairOverrides", (QuoteContext context, string pageName, Store store) =>
                Value<IList<UWQuestionDisplay>>(store.Quote(context), q => q.UWQuestions.GetValueOrDefault(pageName ?? "", [])));
            app.MapPost("/Sales/QuoteRate/PopulateAndSetDefaultsUWQuestions", (QuoteRequest<Tuple<IList<DefaultedProperty>, IList<string>>> request, Store store) =>
                Value<IList<DefaultedProperty>>(store.Quote(request.Context), _ => request.Data.Item1.Select(p => new DefaultedProperty { Name = p.Name, Value = p.Value ?? store.QuoteLookups.UWDefaults.GetValueOrDefault(p.Name) }).ToList()));
            app.MapPost("/Sales/QuoteRate/SaveUWQuestions", (QuoteRequest<List<UWQuestionDisplay>> request, string pageName, Store store) => Value(store.Quote(request.Context), q =>
            {
                var questions = Find(q.UWQuestions, pageName ?? "", $"No underwriting questions on the {pageName} page.");
                foreach (var answer in request.Data)
                {
                    (questions.FirstOrDefault(x => x.QuestionId == answer.QuestionId) ?? throw new Refusal($"The question {answer.QuestionId} was not found.")).Answer = answer.Answer;
                }

                return true;
            }));
            app.MapPost("/Sales/QuoteRate/GetConsumerReportMessage", (QuoteContext context, Store store) => Value(store.Quote(context), q => q.CreditOrdered ? q.ConsumerReportMessage : null));
            app.MapPost("/Sales/QuoteReports/OrderCredit", (QuoteContext context, Store store) => Value(store.Quote(context), q => q.CreditOrdered = true));
            app.MapPost("/Sales/QuoteReports/OrderCurrentCarrier", (QuoteContext context, Store store) => Value(store.Quote(context), q => q.HasCurrentCarrier));
            app.MapPost("/Sales/QuoteRate/GetProhibitedRisks", (QuoteContext context, Store store) => List(store.Quote(context), q => store.QuoteLookups.ProhibitedRisks.GetValueOrDefault(q.State, [])));
            app.MapGet("/Sales/Quote/GetRequiredSignors", (string quoteNumber, Store store) =>
                List(store.Quote(new QuoteContext { QuoteNumber = quoteNumber }), q => q.Drivers.Where(d => d.RelationshipToInsured is "Named Insured" or "Spouse").Select(d => d.Id)));
            app.MapGet("/Sales/Quote/GetVehicleCategory", (string quoteNumber, Store store) =>
                List(store.Quote(new QuoteContext { QuoteNumber = quoteNumber }), q => q.Vehicles.Select(v => int.Parse(v.Category)).Distinct()));
        }

        private static void MapCoverages(WebApplication app)
        {
            app.MapPost("/Sales/QuoteCoverages/GetQuoteCoverages", (QuoteRequest<IDictionary<string, CoverageDisplayCompositionData>> request, Store store) =>
                Value(store.Quote(request.Context), q => request.Data.Keys.ToDictionary(k => k, k => Find(q.Coverages, k, $"The vehicle {k} was not found."))));
            app.MapPost("/Sales/QuoteCoverages/SaveLiabilityCoverages", (QuoteRequest<SaveCoveragesRequest> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                foreach (var coverage in request.Data.Coverages)
                {
                    if (!Find(store.QuoteLookups.CoverageLimits, coverage.Code ?? "", $"The coverage {coverage.Code} is not offered.").Contains(coverage.Limit))
                    {
                        throw new Refusal($"The limit {coverage.Limit} is not offered for {coverage.Code}.");
                    }

                    foreach (var coverages in q.Coverages.Values)
                    {
                        coverages.RemoveAll(c => c.Code == coverage.Code);
                        coverages.Add(coverage);
                    }
                }

                return true;
            }));
            app.MapPost("/Sales/QuoteCoverages/SaveVehicleCoverages", (QuoteRequest<List<SaveVehicleCoverageData>> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                foreach (var coverage in request.Data)
                {
                    var coverages = Find(q.Coverages, coverage.VehicleId.ToString(), $"The vehicle {coverage.VehicleId} was not found.");
                    coverages.RemoveAll(c => c.Code == coverage.Code);
                    coverages.Add(new VehicleCoverageData { Code = coverage.Code, Limit = coverage.Limit });
                }

                return true;
            }));
            app.MapPost("/Sales/QuoteCoverages/GetValidCoverageLimits", (QuoteRequest<GetValidCoverageLimitsRequest> request, Store store) =>
                Value(store.Quote(request.Context), _ => new GetValidCoverageLimitsResponse { Limits = Find(store.QuoteLookups.CoverageLimits, request.Data.CoverageCode ?? "", $"The coverage {request.Data.CoverageCode} is not offered.") }));
            app.MapPost("/Sales/QuoteCoverages/GetEnhancedFeaturesAndProducts", (QuoteContext context, Store store) => Value(store.Quote(context), q => q.EnhancedFeatures));
            app.MapPost("/Sales/QuoteCoverages/SaveEnhancedFeaturesAndProducts", (QuoteRequest<List<AdditionalCoverage>> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                foreach (var feature in request.Data)
                {
                    (q.EnhancedFeatures.Values.SelectMany(f => f).FirstOrDefault(f => f.Code == feature.Code) ?? throw new Refusal($"The feature {feature.Code} is not offered.")).IsSelected = feature.IsSelected;
                }

                return true;
            }));
            app.MapPost("/Sales/Quote/GetAvailableMoneySavers", (QuoteContext context, Store store) => Value(store.Quote(context), q => new MoneySaverOptionsApiResponse { MoneySavers = q.MoneySavers }));
            app.MapPost("/Sales/Quote/GetAllAvailableDiscounts", (QuoteContext context, Store store) => Value(store.Quote(context), q => q.AvailableDiscounts));
            app.MapPost("/Sales/Quote/GetIsDiscountAvailable", (QuoteContext context, string discountID, Store store) => Value(store.Quote(context), q => q.AvailableDiscounts.Any(d => d.DiscountId == discountID)));
            app.MapPost("/Sales/QuoteRate/GetAppliedDiscounts", (QuoteContext context, Store store) => Value<IList<string>>(store.Quote(context), q => q.AppliedDiscounts));
            app.MapPost("/Sales/QuoteRate/SetPriorPolicyInfo", (QuoteRequest<QuoteAdditionalData> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                q.PriorPolicy = request.Data;
                return true;
            }));
        }

        private static void MapRateAndBind(WebApplication app)
        {
            app.MapGet("/Sales/QuoteRate/IsInstallmentAvailable", (string quoteNumber, Store store) => Value(store.Quote(new QuoteContext { QuoteNumber = quoteNumber }), q => q.InstallmentsAvailable));
            app.MapPost("/Sales/QuoteRate/SetPaymentMethodDefault", (QuoteContext context, Store store) => Value(store.Quote(context), q =>
            {
                q.PaymentMethod = store.QuoteLookups.DefaultPaymentMethod;
                return true;
            }));
            app.MapPost("/Sales/Quote/GetRate", (QuoteRequest<QuoteBillingDataRequest> request, Store store) => Answer(store.Quote(request.Context), q =>
            {
                var installments = Find(store.QuoteLookups.PayPlans, request.Data.PayPlan ?? "", $"The pay plan {request.Data.PayPlan} is not offered.");
                var premium = store.Premium(q.Drivers.Count, q.Vehicles.Count, q.Coverages.Values.Sum(c => c.Count));
                q.PayPlan = request.Data.PayPlan;
                return new QuoteBillingDataResponse { PayPlan = q.PayPlan, TotalPremium = premium, InstallmentAmount = Math.Round(premium / installments, 2) };
            }));
            app.MapPost("/Sales/Quote/GetDraftDates", (QuoteContext context, int draftDay, Store store) => Answer(store.Quote(context), q =>
            {
                if (draftDay < 1 || draftDay > 28)
                {
                    throw new Refusal("The draft day must be between 1 and 28.");
                }

                var installments = Find(store.QuoteLookups.PayPlans, q.PayPlan ?? "", "The quote has no pay plan yet.");
                var first = new DateTime(q.EffectiveDate.Year, q.EffectiveDate.Month, draftDay);
                return new GetAutoPayDraftResponse { DraftDates = Enumerable.Range(1, installments - 1).Select(i => first.AddMonths(i)).ToList() };
            }));
            app.MapPost("/Sales/Quote/GetPaymentGatewayURL", (GetPaymentGatewayURLRequest request, Store store) =>
                Value(store.Quote(new QuoteContext { QuoteNumber = request.QuoteNumber }), q => new GetPaymentGatewayURLResponse { Url = $"{store.QuoteLookups.PaymentGatewayUrl}?quoteNumber={q.QuoteNumber}" }));
            app.MapPost("/Sales/Quote/ProcessBind", (QuoteRequest<ProcessBindRequest> request, Store store) => Answer(store.Quote(request.Context), q =>
            {
                if (q.PolicyNumber != null)
                {
                    throw new Refusal("The quote is already bound.");
                }

                if (q.PayPlan == null)
                {
                    throw new Refusal("The quote must be rated before it is bound.");
                }

                q.PaymentMethod = request.Data.PaymentMethod ?? q.PaymentMethod ?? throw new Refusal("A payment method is required.");
                q.PolicyNumber = "AUT" + q.QuoteNumber[1..];
                return new ProcessBindResponse { PolicyNumber = q.PolicyNumber };
            }));
            app.MapPost("/Sales/Quote/ReleaseScheduledJobs", (QuoteContext context, Store store) =>
            {
                store.Quote(context)?.ScheduledJobs.Clear();
                return Results.Ok();
            });
        }

        private static void MapQuoteData(WebApplication app)
        {
            app.MapPost("/Sales/Quote/GetLoadQuoteData", (QuoteRequest<GetQuoteDataRequest> request, Store store) =>
            {
                var quote = store.Quote(new QuoteContext { QuoteNumber = request.Data.QuoteNumber });
                return Answer(quote?.Address.ZipCode == request.Data.ZipCode ? quote : null, q => new GetQuoteDataResponse
                {
                    Drivers = q.Drivers,
                    Vehicles = q.Vehicles,
                    AdditionalInterests = q.AdditionalInterests,
                    PriorPolicy = q.PriorPolicy,
                    Snapshot = q.Snapshot
                });
            });
            app.MapPost("/Sales/Quote/SaveQuoteMarketingInfoData", (QuoteRequest<List<QuoteMarketingDataPoints>> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                request.Data.ForEach(p => q.Data[p.Data] = p.Value);
                return true;
            }));
            app.MapPost("/Sales/Quote/SaveQuoteAdditionalInfo", (QuoteRequest<SaveQuoteAdditionalInfoRequest> request, Store store) => Value(store.Quote(request.Context), q =>
            {
                q.Data["EmailAddress"] = request.Data.EmailAddress;
                q.Data["PhoneNumber"] = request.Data.PhoneNumber;
                return new QuoteRulesResponse { Rules = q.Rules.GetValueOrDefault("AdditionalInfo", []) };
            }));
            app.MapPost("/Sales/Quote/SaveSnapshot", (QuoteRequest<UISnapshotData> request, Store store) =>
            {
                var quote = store.Quote(request.Context);
                if (quote != null)
                {
                    quote.Snapshot = request.Data;
                }

                return quote != null;
            });
            app.MapPost("/Sales/Quote/IsFraudCheck", (QuoteContext context, string ipAddress, Store store) => Value(store.Quote(context), q =>
            {
                var listed = store.QuoteLookups.FraudIpAddresses.Contains(ipAddress);
                q.FraudFlag |= listed;
                return Tuple.Create(listed, q.FraudFlag);
            }));
        }
    }
}

namespace LorsaRio.Api
{
    public partial class Store
    {
        public List<StoredQuote> Quotes { get; set; } = new();

        public QuoteLookups QuoteLookups { get; set; } = new();

        public Dictionary<int, List<ProofCodeToDo>> ProofCodes { get; set; } = new();

        public StoredQuote Quote(QuoteContext context)
        {
            return Quotes.FirstOrDefault(q => string.Equals(q.QuoteNumber, context?.QuoteNumber, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class StoredQuote
    {
        public string QuoteNumber { get; set; }

        public string State { get; set; }

        public DateTime EffectiveDate { get; set; }

        public Address Address { get; set; }

        public List<QuoteDriver> Drivers { get; set; } = new();

        public List<QuoteVehicle> Vehicles { get; set; } = new();

        public List<LienholderInfoDataRequest> AdditionalInterests { get; set; } = new();

        public Dictionary<string, List<string>> Rules { get; set; } = new();

        public Dictionary<string, List<string>> Referrals { get; set; } = new();

        public Dictionary<string, List<UWQuestionDisplay>> UWQuestions { get; set; } = new();

        public Dictionary<string, List<VehicleCoverageData>> Coverages { get; set; } = new();

        public Dictionary<string, List<AdditionalCoverage>> EnhancedFeatures { get; set; } = new();

        public List<string> MoneySavers { get; set; } = new();

        public List<QuoteAvailableDiscount> AvailableDiscounts { get; set; } = new();

        public List<string> AppliedDiscounts { get; set; } = new();

        public QuoteAdditionalData PriorPolicy { get; set; }

        public bool HasCurrentCarrier { get; set; }

        public bool CreditOrdered { get; set; }

        public string ConsumerReportMessage { get; set; }

        public bool InstallmentsAvailable { get; set; }

        public string PayPlan { get; set; }

        public string PaymentMethod { get; set; }

        public string PolicyNumber { get; set; }

        public bool FraudFlag { get; set; }

        public List<string> ScheduledJobs { get; set; } = new();

        public Dictionary<string, string> Data { get; set; } = new();

        public UISnapshotData Snapshot { get; set; }

        public QuoteContext Context => new() { QuoteNumber = QuoteNumber };
    }

    public class QuoteLookups
    {
        public Dictionary<string, List<KeyValuePair<string, string>>> Options { get; set; } = new();

        public Dictionary<string, List<KeyValuePair<string, string>>> PrimaryUses { get; set; } = new();

        public Dictionary<string, List<string>> Counties { get; set; } = new();

        public List<CatalogVehicle> Vehicles { get; set; } = new();

        public List<RVCombinedClassificationApiResponse> RVTypes { get; set; } = new();

        public Dictionary<string, GetThemeApiResponse> Themes { get; set; } = new();

        public Dictionary<string, string> ContactPhoneNumbers { get; set; } = new();

        public Dictionary<string, string> FraudPhoneNumbers { get; set; } = new();

        public string ChatAvailability { get; set; }

        public List<Address> ValidAddresses { get; set; } = new();

        public Dictionary<string, List<string>> PriorLiabilityLimits { get; set; } = new();

        public Dictionary<string, string> LicenseFormats { get; set; } = new();

        public Dictionary<string, List<string>> ProhibitedRisks { get; set; } = new();

        public Dictionary<string, List<string>> CoverageLimits { get; set; } = new();

        public Dictionary<string, string> UWDefaults { get; set; } = new();

        public Dictionary<string, int> PayPlans { get; set; } = new();

        public string DefaultPaymentMethod { get; set; }

        public string PaymentGatewayUrl { get; set; }

        public List<string> FraudIpAddresses { get; set; } = new();
    }

    public class CatalogVehicle
    {
        public int Year { get; set; }

        public string Make { get; set; }

        public string Model { get; set; }

        public List<KeyValuePair<string, string>> Styles { get; set; } = new();

        public List<int> Slides { get; set; } = new();

        public NadaData Nada { get; set; }
    }
}

/*
 * Tests the quote and lookup services against a fresh back end per test, working on quote
 * Q0051002. LoadAsync loads that quote by number and zip and returns the QuoteContext from the
 * response. Request wraps that context with a payload for each later call. ReloadAsync fetches the
 * quote again with an empty context to check what was persisted. Tests change drivers, vehicles,
 * coverages, rules and bind state in sequence, so later assertions in a test depend on the calls
 * before them.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Quote;
using SyleVel.Standard.Models.Api.ModelDefaults;
using StandardPageName = SyleVel.Standard.Models.Enums.PageName;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class QuoteTests
{
    private const string QuoteNumber = "Q0051002";

    /// <summary>
    /// Starts from an empty QuoteContext and returns the context that the load response filled in,
    /// with the quote number set. Every later request in a test carries this context, which ties
    /// the request to Q0051002. Both services come from one provider.
    /// </summary>
    private static async Task<(IQuoteService Quotes, ILookupService Lookups, QuoteContext Context)> LoadAsync(BackEnd backEnd)
    {
        var services = backEnd.Services();
        var quotes = services.GetRequiredService<IQuoteService>();
        var loaded = await quotes.GetLoadQuoteDataAsync(new QuoteRequest<GetQuoteDataRequest> { Context = new QuoteContext(), Data = new GetQuoteDataRequest { QuoteNumber = QuoteNumber, ZipCode = "43215" } });
        Assert.True(loaded.Successful);
        return (quotes, services.GetRequiredService<ILookupService>(), loaded.Context);
    }

    /// <summary>
    /// Pairs a context with any payload. T is inferred from data, so callers name T only when the
    /// declared type must be an interface, as with the coverage dictionary.
    /// </summary>
    private static QuoteRequest<T> Request<T>(QuoteContext context, T data) => new() { Context = context, Data = data };

    /// <summary>
    /// Loads the quote with a new, empty context, so the result is what a fresh load sees after the
    /// test's changes. Only the response data is returned.
    /// </summary>
    private static async Task<GetQuoteDataResponse> ReloadAsync(IQuoteService quotes)
    {
        return (await quotes.GetLoadQuoteDataAsync(Request(new QuoteContext(), new GetQuoteDataRequest { QuoteNumber = QuoteNumber, ZipCode = "43215" }))).Data;
    }

    [Fact]
    public async Task LookupsAnswerForTheQuote()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (_, lookups, context) = await LoadAsync(backEnd);
        // Two vehicle requests reused below: a catalog sedan and an RV model.
        var civic = Request(context, new GetVehicleDataRequest { Year = 2022, Make = "Honda", Model = "Accord" });
        var rv = Request(context, new GetVehicleDataRequest { Year = 2021, Make = "Winnebago", Model = "Vista" });

        Assert.Equal(["OH", "MI"], (await lookups.GetStateList(context)).Items.Select(i => i.Key));
        Assert.Equal(["Franklin", "Delaware"], (await lookups.GetCountyListAsync(context)).Items);
        Assert.Equal([2022, 2021], (await lookups.GetVehicleYearsAsync()).Items);
        // Makes for 2022 list one make. The models call passes that make in lower case and still
        // matches it.
        Assert.Equal(["Honda"], (await lookups.GetVehicleMakesAsync(Request(context, new GetVehicleDataRequest { Year = 2022 }))).Items.Select(m => m.Make));
        Assert.Equal(["Civic", "Accord"], (await lookups.GetVehicleModelsAsync(Request(context, new GetVehicleDataRequest { Year = 2022, Make = "honda" }))).Items.Select(i => i.Key));
        Assert.Equal(["Sedan 4D", "Coupe 2D"], (await lookups.GetVehicleBodyStylesAsync(civic)).Items.Select(i => i.Value));
        Assert.Equal(["Motor home class A", "Travel trailer"], (await lookups.GetRVTypesAsync(context)).Items.Select(t => t.Description));
        Assert.Equal([1, 2, 3], (await lookups.GetRVVehicleSlidesAsync(rv)).Items);
        // NADA data is found for the catalog vehicle, with an average value of 26000.
        Assert.Equal(26000.0, (await lookups.GetNadaDataAsync(civic)).Value.AverageValue);
        Assert.Equal(["Pleasure", "Commute"], (await lookups.GetPrimaryUseOptionsAsync(context, "1")).Items.Select(i => i.Value));
        Assert.Equal("15000", (await lookups.GetAnnualUsageAsync(context)).Items[1].Key);
        Assert.Equal(["Lienholder", "Lessor"], (await lookups.GetAdditionalInterestTypes(context)).Items.Select(i => i.Value));
        // The marital status field's option at index 1 is Married.
        Assert.Equal("Married", (await lookups.GetGeneralAvailabilityOptionsAsync(context, LookupService.PageName.Driver, LookupService.FieldName.MaritalStatus, default(HeaderMode))).Items[1].Value);
        Assert.Equal("#004B87", (await lookups.GetTheme("Direct", "PA", "OH", "P1")).Value.PrimaryColor);
        Assert.Equal("8005550150", (await lookups.GetContactPhoneNumberAsync("Sales", "P1", "M1", "Direct")).Value);
        Assert.Equal("8005550199", (await lookups.GetFraudPhoneNumberAsync(context, "Sales")).Value);
        Assert.Equal("Mon-Fri 8am-8pm", (await lookups.GetChatAvailabilityAsync(context)).Value);
        Assert.Equal("POI", (await lookups.GetProofCodesAsync(context, 1001)).Items.Single().Code);
        // ValidateAddressAsync returns a pair: whether the address is valid, and the standardized
        // address, whose city comes back in upper case.
        var address = (await lookups.ValidateAddressAsync(context)).Value;
        Assert.Equal((true, "COLUMBUS"), (address.Item1, address.Item2.City));
        // Of the two requested keys, only FirstName comes back. Single proves that the unknown key
        // is dropped rather than failing the call.
        Assert.Equal("Jane", (await lookups.GetQuoteData(Request(context, new[] { "FirstName", "Unknown" }))).Value.Single().Value.ToString());
        Assert.Equal(["25/50", "50/100", "100/300"], (await lookups.GetPriorLiabilityLimits(context)).Value.Limits);
    }

    [Fact]
    public async Task NadaDataForAVehicleOutsideTheCatalogFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (_, lookups, context) = await LoadAsync(backEnd);

        // A model outside the vehicle catalog fails with a message naming the year, make and
        // model.
        var nada = await lookups.GetNadaDataAsync(Request(context, new GetVehicleDataRequest { Year = 2022, Make = "Honda", Model = "Pilot" }));

        Assert.False(nada.Successful);
        Assert.Equal(["The 2022 Honda Pilot is not in the vehicle catalog."], nada.Messages);
    }

    [Fact]
    public async Task DriversAreSavedDeletedAndLicencesValidated()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // The loaded quote already has a driver with Id 1. Saving the primary driver takes Id 1,
        // and the reload below lists two drivers, so the save replaced that driver rather than
        // adding one. Spouse and child then get Ids 2 and 3.
        var primary = await quotes.SavePrimaryDriverAsync(Request(context, new QuoteDriver { FirstName = "Janet", LastName = "Doe", RelationshipToInsured = "Named Insured" }));
        var spouse = await quotes.SaveDriverAsync(Request(context, new QuoteDriver { FirstName = "John", LastName = "Doe", RelationshipToInsured = "Spouse" }));
        var child = await quotes.SaveDriverAsync(Request(context, new QuoteDriver { FirstName = "Jim", LastName = "Doe", RelationshipToInsured = "Child" }));
        // The quote is rated on the FULL pay plan before the child is deleted and again after.
        // DeleteDriver returns the removed driver.
        var rated = await quotes.GetRateAsync(Request(context, new QuoteBillingDataRequest { PayPlan = "FULL" }));
        var deleted = await quotes.DeleteDriver(Request(context, child.Data), child.Data.Id);
        var rerated = await quotes.GetRateAsync(Request(context, new QuoteBillingDataRequest { PayPlan = "FULL" }));

        Assert.Equal((1, QuoteNumber), (primary.Data.Id, primary.Context.QuoteNumber));
        Assert.Equal((2, 3, "Jim"), (spouse.Data.Id, child.Data.Id, deleted.Data.FirstName));
        Assert.Equal(["Janet", "John"], (await ReloadAsync(quotes)).Drivers.Select(d => d.FirstName));
        // The two-driver total is 240 lower than the three-driver total, so removing the child
        // driver takes 240 off the full-pay premium.
        Assert.Equal(240m, rated.Data.TotalPremium - rerated.Data.TotalPremium);
        // ValidateLicenseAsync returns a list of problems: empty for a number in the OH format,
        // one message for 123.
        Assert.Empty((await quotes.ValidateLicenseAsync("OH", "AB123456")).Value);
        Assert.Equal(["The licence number does not match the OH format."], (await quotes.ValidateLicenseAsync("OH", "123")).Value);
    }

    [Fact]
    public async Task DeletingAnUnknownDriverFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        var deleted = await quotes.DeleteDriver(Request(context, new QuoteDriver()), 9);

        Assert.False(deleted.Successful);
        Assert.Equal(["The driver was not found."], deleted.Messages);
    }

    [Fact]
    public async Task VehiclesAreSavedValidatedAndGetAdditionalInterests()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // The loaded quote already has vehicle 1, so the new vehicle gets Id 2, which the interest
        // and coverage calls below use.
        var saved = await quotes.SaveVehicleAsync(Request(context, new QuoteVehicle { Year = 2022, Make = "Honda", Model = "Accord", Category = "1" }));
        var valid = await quotes.ValidateVehicleAsync(Request(context, saved.Data));
        // This vehicle is both outside the catalog and of a type not written in OH. Both reasons
        // come back together, in that order.
        var refer = await quotes.ValidateVehicleAsync(Request(context, new QuoteVehicle { Year = 2020, Make = "Ford", Model = "Crown Victoria", Type = "Taxi" }));
        // A lienholder goes on vehicle 2 and a lessor on vehicle 1. Removing vehicle 1's interest
        // by name leaves only the vehicle 2 entry seen after the reload.
        Assert.True((await quotes.SaveVehicleAdditionalInterestAsync(Request(context, new LienholderInfoDataRequest { VehicleId = 2, Name = "First Bank", Type = "LH" }))).Value);
        Assert.True((await quotes.SaveVehicleAdditionalInterestAsync(Request(context, new LienholderInfoDataRequest { VehicleId = 1, Name = "Auto Lease", Type = "LS" }))).Value);
        Assert.True((await quotes.RemoveVehicleAdditionalInterestAsync(Request(context, new LienholderInfoDataRequest { VehicleId = 1, Name = "Auto Lease" }))).Value);

        Assert.Equal(2, saved.Data.Id);
        Assert.True((await quotes.SaveVehicleCoveragesAsync(Request(context, new List<SaveVehicleCoverageData> { new() { VehicleId = 2, Code = "COMP", Limit = "250" } }))).Value);
        // Coverages are keyed by vehicle id as a string. Vehicle 2 gets the quote's BI 50/100 plus
        // its new COMP 250, and Order sorts the strings so the check does not depend on the order
        // they are returned in.
        Assert.Equal(["BI 50/100", "COMP 250"], (await quotes.GetQuoteCoveragesAsync(Request<IDictionary<string, CoverageDisplayCompositionData>>(context, new Dictionary<string, CoverageDisplayCompositionData> { ["2"] = new() }))).Value["2"].Select(c => $"{c.Code} {c.Limit}").Order());
        Assert.False(valid.Data.IsRefer);
        Assert.Equal(["The 2020 Ford Crown Victoria is not in the vehicle catalog.", "Taxi vehicles are not written in OH."], refer.Data.Reasons);
        var quote = await ReloadAsync(quotes);
        // After the reload, the quote lists the loaded vehicle first and the new one second.
        Assert.Equal(["Civic", "Accord"], quote.Vehicles.Select(v => v.Model));
        Assert.Equal((2, "First Bank"), (quote.AdditionalInterests.Single().VehicleId, quote.AdditionalInterests.Single().Name));
    }

    [Fact]
    public async Task AdditionalInterestOnAnUnknownVehicleFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // Vehicle 7 does not exist, so the additional interest is refused with a not-found
        // message.
        var saved = await quotes.SaveVehicleAdditionalInterestAsync(Request(context, new LienholderInfoDataRequest { VehicleId = 7, Name = "First Bank" }));

        Assert.False(saved.Successful);
        Assert.Equal(["The vehicle was not found."], saved.Messages);
    }

    [Fact]
    public async Task RulesUnderwritingAndReportsAnswerFromTheQuote()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, lookups, context) = await LoadAsync(backEnd);

        // The loaded quote starts with one failing driver rule, one application referral reason
        // and failing coverage rules. RemoveRulesBeforeBind clears them, so afterwards the driver
        // rules come back empty and the coverage rules pass.
        Assert.Equal(["Driver 1 must list a licence status."], (await quotes.EvaluateBusinessRulesAsync(context, StandardPageName.Driver)).Value.Rules);
        Assert.Equal(["Prior insurance lapse over 30 days."], (await quotes.ExecuteApplicationRulesAsync(context, StandardPageName.Underwriting)).Value.Reasons);
        Assert.False((await quotes.EvaluateCoverageRulesAsync(context)).Value);
        Assert.True((await quotes.RemoveRulesBeforeBind(context)).Value);
        Assert.Empty((await quotes.EvaluateBusinessRulesAsync(context, StandardPageName.Driver)).Value.Rules);
        Assert.True((await quotes.EvaluateCoverageRulesAsync(context)).Value);
        // No consumer report message exists until credit is ordered. After OrderCreditAsync the
        // message is present.
        Assert.Null((await lookups.GetConsumerReportMessageAsync(context)).Value);
        Assert.True((await quotes.OrderCreditAsync(context)).Value);
        Assert.StartsWith("Your credit-based insurance score", (await lookups.GetConsumerReportMessageAsync(context)).Value);
        Assert.True((await quotes.OrderCurrentCarrierAsync(context)).Value);
        // Only UW2 is answered here. The display built afterwards shows No for both questions.
        Assert.True((await quotes.SaveUWQuestionsAsync(Request(context, new List<UWQuestionDisplay> { new() { QuestionId = "UW2", Answer = "No" } }), "Underwriting")).Value);
        Assert.Equal(["No", "No"], (await lookups.CreateUWDisplayAndApplyConairOverridesAsync(context, "Underwriting")).Value.Select(q => q.Answer));
        // Defaults are applied to the listed properties: the one without a value comes back as
        // Yes, next to the one already set to Yes.
        var defaults = await lookups.PopulateAndSetDefaultsUWQuestionsAsync(Request(context, Tuple.Create<IList<DefaultedProperty>, IList<string>>([new() { Name = "GaragedAtResidence" }, new() { Name = "BusinessUse", Value = "Yes" }], ["PIF"])));
        Assert.Equal(["Yes", "Yes"], defaults.Value.Select(p => p.Value));
        Assert.Equal(["Limousine", "Taxi"], (await lookups.GetProhibitedRisksAsync(context)).Items);
        // Adding a spouse driver makes driver 2 a required signer along with driver 1.
        await quotes.SaveDriverAsync(Request(context, new QuoteDriver { FirstName = "John", RelationshipToInsured = "Spouse" }));
        Assert.Equal([1, 2], (await lookups.GetRequiredSignorsAsync(context)).Items);
        Assert.Equal([1], (await lookups.GetVehicleCategoryAsync(context)).Items);
    }

    [Fact]
    public async Task AnsweringAnUnknownUnderwritingQuestionFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // UW9 is not a question on the quote, so the save fails with a message naming that id.
        var saved = await quotes.SaveUWQuestionsAsync(Request(context, new List<UWQuestionDisplay> { new() { QuestionId = "UW9", Answer = "No" } }), "Underwriting");

        Assert.False(saved.Successful);
        Assert.Equal(["The question UW9 was not found."], saved.Messages);
    }

    [Fact]
    public async Task CoveragesAndDiscountsAreReadAndSaved()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, lookups, context) = await LoadAsync(backEnd);
        // The request is keyed by vehicle id 1 and is reused before and after the saves below.
        var vehicles = Request<IDictionary<string, CoverageDisplayCompositionData>>(context, new Dictionary<string, CoverageDisplayCompositionData> { ["1"] = new() });

        Assert.Equal(["50/100", "500"], (await quotes.GetQuoteCoveragesAsync(vehicles)).Value["1"].Select(c => c.Limit));
        // BI is saved as a liability coverage and COMP for vehicle 1. When read back, both appear
        // under vehicle 1, sorted for comparison.
        Assert.True((await quotes.SaveLiabilityCoveragesAsync(Request(context, new SaveCoveragesRequest { Coverages = [new() { Code = "BI", Limit = "100/300" }] }))).Value);
        Assert.True((await quotes.SaveVehicleCoveragesAsync(Request(context, new List<SaveVehicleCoverageData> { new() { VehicleId = 1, Code = "COMP", Limit = "1000" } }))).Value);
        Assert.Equal(["BI 100/300", "COMP 1000"], (await quotes.GetQuoteCoveragesAsync(vehicles)).Value["1"].Select(c => $"{c.Code} {c.Limit}").Order());
        // COMP accepts 250, 500 and 1000, which includes the 1000 saved above.
        Assert.Equal(["250", "500", "1000"], (await quotes.GetValidCoverageLimitsAsync(Request(context, new GetValidCoverageLimitsRequest { CoverageCode = "COMP" }))).Value.Limits);
        Assert.True((await quotes.SaveEnhancedFeaturesAndProductsAsync(Request(context, new List<AdditionalCoverage> { new() { Code = "ACCFORG", IsSelected = true } }))).Value);
        Assert.All((await quotes.GetEnhancedFeaturesAndProductsAsync(context)).Value["Protection"], f => Assert.True(f.IsSelected));
        // The money-saver names, the available discount ids and the applied discounts come from
        // separate calls. EFT is available and GOODSTUDENT is not.
        Assert.Equal(["Paperless", "Paid in full"], (await lookups.GetAvailableDiscountsAsync(context)).Value.MoneySavers);
        Assert.Equal(["PIF", "EFT"], (await lookups.GetAllAvailableDiscountsAsync(context)).Value.Select(d => d.DiscountId));
        Assert.Equal((true, false), ((await lookups.GetIsDiscountAvailableAsync(context, "EFT")).Value, (await lookups.GetIsDiscountAvailableAsync(context, "GOODSTUDENT")).Value));
        Assert.Equal(["Multi-car"], (await lookups.GetAppliedDiscounts(context)).Value);
        // The prior carrier set here is read back from a fresh load.
        Assert.True((await quotes.SetPriorPolicyInfo(Request(context, new QuoteAdditionalData { PriorCarrier = "Acme Mutual", PriorLiabilityLimit = "50/100" }))).Value);
        Assert.Equal("Acme Mutual", (await ReloadAsync(quotes)).PriorPolicy.PriorCarrier);
    }

    [Fact]
    public async Task ALiabilityLimitThatIsNotOfferedFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // 500/1000 is not among the offered BI limits, so the save fails with a message naming the
        // limit and the coverage.
        var saved = await quotes.SaveLiabilityCoveragesAsync(Request(context, new SaveCoveragesRequest { Coverages = [new() { Code = "BI", Limit = "500/1000" }] }));

        Assert.False(saved.Successful);
        Assert.Equal(["The limit 500/1000 is not offered for BI."], saved.Messages);
    }

    [Fact]
    public async Task QuoteIsRatedAndBound()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // Installments are available, so the 6PAY plan rates to 660 in total and 110 per
        // installment, which is 660 divided by 6.
        Assert.True((await quotes.IsInstallmentAvailableAsync(context)).Value);
        var rate = await quotes.GetRateAsync(Request(context, new QuoteBillingDataRequest { PayPlan = "6PAY" }));
        // Draft day 15 yields five draft dates, and the first and last both fall on the 15th.
        var drafts = await quotes.GetDraftDatesAsync(context, 15);
        Assert.True((await quotes.SetPaymentMethodDefaultAsync(context)).Value);
        var gateway = await quotes.GetPaymentGatewayURL(new GetPaymentGatewayURLRequest { QuoteNumber = QuoteNumber });
        var esignature = await quotes.GetEsigStatusNotificationWithUrlAsync(new ProduceEsignatureUrlRequest { PolicyId = 1001, PopPage = "done", Source = "quote" });
        // The first bind uses an empty request and returns a policy number. After
        // ReleaseScheduledJobs, a second bind on the same context is refused as already bound.
        var bound = await quotes.ProcessBindAsync(Request(context, new ProcessBindRequest()));
        await quotes.ReleaseScheduledJobs(context);
        var again = await quotes.ProcessBindAsync(Request(context, new ProcessBindRequest { PaymentMethod = "CC" }));

        Assert.Equal((660m, 110m), (rate.Data.TotalPremium, rate.Data.InstallmentAmount));
        Assert.Equal(5, drafts.Data.DraftDates.Count);
        Assert.Equal((new DateTime(2026, 9, 15), new DateTime(2027, 1, 15)), (drafts.Data.DraftDates[0], drafts.Data.DraftDates[^1]));
        Assert.Equal("https://pay.example.com/gateway?quoteNumber=Q0051002", gateway.Value.Url);
        Assert.Equal(EsigNotification.Completed, esignature.EsigNotification);
        Assert.Equal("AUT0051002", bound.Data.PolicyNumber);
        Assert.Equal(["The quote is already bound."], again.Messages);
    }

    [Fact]
    public async Task DraftDatesOnADayPastThe28thFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, _, context) = await LoadAsync(backEnd);

        // The draft day must lie between 1 and 28, so 31 is refused with a message stating that
        // range.
        var drafts = await quotes.GetDraftDatesAsync(context, 31);

        Assert.False(drafts.Successful);
        Assert.Equal(["The draft day must be between 1 and 28."], drafts.Messages);
    }

    [Fact]
    public async Task QuoteDataIsLoadedSavedAndFraudChecked()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var (quotes, lookups, context) = await LoadAsync(backEnd);

        // A second load with a fresh context returns the same quote, with one driver and one
        // vehicle.
        var loaded = await quotes.GetLoadQuoteDataAsync(Request(new QuoteContext(), new GetQuoteDataRequest { QuoteNumber = QuoteNumber, ZipCode = "43215" }));
        // Marketing data and additional info are saved by separate calls, yet GetQuoteData below
        // reads one value from each by key.
        Assert.True((await quotes.SaveQuoteMarketingInfoDataAsync(Request(context, new List<QuoteMarketingDataPoints> { new() { Data = "Campaign", Value = "Spring" } }))).Value);
        var additional = await quotes.SaveQuoteAdditionalInfoAsync(Request(context, new SaveQuoteAdditionalInfoRequest { EmailAddress = "jane@example.com", PhoneNumber = "6145550100" }));
        await quotes.SaveSnapshotAsync(Request(context, new UISnapshotData { Page = "Drivers", FormData = "{}" }));
        // The two IP addresses give opposite fraud results: both flags are false for the first and
        // both are true for the second.
        var clean = await quotes.IsFraudCheck(context, "198.51.100.1");
        var listed = await quotes.IsFraudCheck(context, "203.0.113.9");

        Assert.Equal((QuoteNumber, "Jane", "Civic"), (loaded.Context.QuoteNumber, loaded.Data.Drivers.Single().FirstName, loaded.Data.Vehicles.Single().Model));
        var data = (await lookups.GetQuoteData(Request(context, new[] { "Campaign", "EmailAddress" }))).Value;
        Assert.Equal(["Spring", "jane@example.com"], data.Values.Select(v => v.ToString()));
        Assert.Empty(additional.Value.Rules);
        Assert.Equal("Drivers", (await ReloadAsync(quotes)).Snapshot.Page);
        Assert.Equal((false, false, true, true), (clean.Value.Item1, clean.Value.Item2, listed.Value.Item1, listed.Value.Item2));
    }

    [Fact]
    public async Task LoadingAQuoteWithTheWrongZipCodeFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var quotes = backEnd.Services().GetRequiredService<IQuoteService>();

        // The zip code is part of the lookup, so the correct quote number with a different zip is
        // not found.
        var loaded = await quotes.GetLoadQuoteDataAsync(Request(new QuoteContext(), new GetQuoteDataRequest { QuoteNumber = QuoteNumber, ZipCode = "90210" }));

        Assert.False(loaded.Successful);
        Assert.Equal(["The quote was not found."], loaded.Messages);
    }
}

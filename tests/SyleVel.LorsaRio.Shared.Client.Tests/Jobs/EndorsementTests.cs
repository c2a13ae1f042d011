/*
 * Drives the endorsement flow. Starting an endorsement creates a bundle whose quote number and key
 * are saved in session state. A step view model, such as add or remove driver or vehicle,
 * underwriting or your rate, is then initialized and submitted against that bundle. Finishing the
 * bundle applies the changes to the policy, which is read back after refreshing the current term.
 * StartAsync and FinishAndReadPolicyAsync wrap the start and finish halves, so each test only
 * writes the step it checks. Failure cases reuse the same provider and start a new bundle before
 * each one.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Endorsements;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class EndorsementTests
{
    /// <summary>
    /// Every endorsement in these tests is started with this effective date.
    /// </summary>
    private static readonly DateTime EffectiveDate = new(2026, 8, 1);

    [Fact]
    public async Task StartEndorsementCreatesBundleAndSavesState()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        var start = services.GetRequiredService<EndorsementViewModel>();
        // InitializeAsync runs before the request fields are set, so it can't overwrite them.
        await start.InitializeAsync();
        start.RequestModel.EffectiveDate = EffectiveDate;

        Assert.True(await start.CheckForFeature());
        Assert.True(await start.CreateEndorsementAsync());

        // After creation, the request model, with its quote number and bundle key, is in session
        // under EndorsementState.
        var state = await session.GetAsync<EndorsementRequestModel>(StateKey.EndorsementState);
        // BundleKey is cast to string so the tuple can be compared with plain values.
        Assert.Equal((51001, "END000001"), (state.QuoteNumber, (string)state.BundleKey));
        // Clearing removes the session key entirely, as the HasKeyAsync check confirms.
        await start.ClearEndorsementState();
        Assert.False(await session.HasKeyAsync(StateKey.EndorsementState));

        var wrong = services.GetRequiredService<EndorsementViewModel>();
        await wrong.InitializeAsync();
        // An unknown quote number makes creation fail with a not-found message.
        wrong.RequestModel.QuoteNumber = 99999;
        wrong.RequestModel.EffectiveDate = EffectiveDate;
        Assert.False(await wrong.CreateEndorsementAsync());
        Assert.Equal(["The quote was not found."], wrong.Messages);
    }

    [Fact]
    public async Task AddDriverLooksUpChecksTheLicenceAndIsAppliedWhenTheBundleFinishes()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var addDriver = await StartAsync<AddDriverViewModel>(services);
        // LookupInfo is indexed by lookup option and is filled during InitializeAsync.
        Assert.Equal(["Rated Driver", "Excluded Driver"], addDriver.LookupInfo[CommonLookupOption.DriverStatuses].Select(i => i.DisplayName));
        // Resolved after the start above, so it initializes while that bundle's state is in
        // session.
        var incidents = services.GetRequiredService<AddDriverIncidentsViewModel>();
        await incidents.InitializeAsync();
        Assert.Equal(["At-fault accident", "Speeding ticket"], incidents.LookupInfo[CommonLookupOption.AddDriverIncidents].Select(i => i.DisplayName));

        FillDriver(addDriver.RequestModel.AddDriverRequestModel, "OH");
        Assert.True(await addDriver.SubmitAsync());
        // Finishing the bundle appends the new driver after the two already on the policy.
        var policy = await FinishAndReadPolicyAsync(services, addDriver.RequestModel.BundleKey);
        Assert.Equal(["Jane", "John", "Jill"], policy.Drivers.Select(d => d.FirstName));

        // StartAsync clears the previous endorsement state before starting, so this case gets a
        // bundle of its own.
        var wrong = await StartAsync<AddDriverViewModel>(services);
        FillDriver(wrong.RequestModel.AddDriverRequestModel, "ZZ");
        Assert.False(await wrong.SubmitAsync());
        // The licence error is reported per field in ValidationResults under "LicenseNumber", not
        // in Messages.
        Assert.Equal(["Driver licenses of ZZ can't be validated."], wrong.RequestModel.AddDriverRequestModel.ValidationResults["LicenseNumber"]);
    }

    [Fact]
    public async Task AddVehicleLooksUpTheVinAndLienholdersAndIsAppliedWhenTheBundleFinishes()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var addVehicle = await StartAsync<AddVehicleViewModel>(services);
        var vehicle = addVehicle.RequestModel.AddVehicleRequestModel;
        vehicle.VehicleClass = "PP";
        vehicle.Vin = "4T1B11HK5NU000003";
        // A successful VIN lookup fills year, make, model and style, plus the make, model and
        // style option lists.
        Assert.True(await addVehicle.LookupVehicleByVIN());
        Assert.Equal((2022, "Toyota", "Camry", "4D Sedan"), (vehicle.VehicleYear, vehicle.VehicleMake, vehicle.VehicleModel, vehicle.VehicleStyle));
        Assert.Equal(["Toyota", "Tesla"], addVehicle.Makes.Select(m => m.DisplayName));
        Assert.Equal(["Camry", "RAV4"], addVehicle.Models.Select(m => m.DisplayName));
        Assert.Equal(["4D Sedan", "4D Sedan XSE"], addVehicle.Styles.Select(m => m.DisplayName));

        await addVehicle.GetLienholders();
        Assert.Equal(["First Ohio Bank", "Buckeye Credit Union", "Ally Financial"], addVehicle.LienholderList.Select(l => l.Name));
        vehicle.LienHolderType = "LH";
        // First the listed lienholder is added, then a manual one from the fields on the next
        // line. Removing Lienholders[0] removes the listed one, which leaves only the manual
        // entry.
        await addVehicle.AddSelectedLienholder(addVehicle.LienholderList[0]);
        (vehicle.LienholderName, vehicle.LienholderAddress, vehicle.LienholderCity, vehicle.LienholderState, vehicle.LienholderZip) = ("Main Street Auto Loans", "9 Main St", "Dublin", "OH", "43017");
        await addVehicle.AddManualLienholder();
        await addVehicle.RemoveSelectedLienholder(vehicle.Lienholders[0]);
        Assert.Equal(["Main Street Auto Loans"], vehicle.Lienholders.Select(l => l.details.Name));

        (vehicle.Page, vehicle.OwnershipStatus, vehicle.PrimaryUse, vehicle.AntiTheft) = (AddVehicleViewModel.CurrentPage.AddVehicle, "F", "P", "N");
        // The step is submitted twice, first for the vehicle page and then for the history page.
        // The failure case below shows that the history page alone is refused.
        Assert.True(await addVehicle.SubmitAsync());
        vehicle.Page = AddVehicleViewModel.CurrentPage.VehicleHistory;
        Assert.True(await addVehicle.SubmitAsync());
        // The added vehicle is last on the policy and gets unit number 3, after the two existing
        // units.
        var added = (await FinishAndReadPolicyAsync(services, addVehicle.RequestModel.BundleKey)).Vehicles.Last();
        Assert.Equal(("4T1B11HK5NU000003", "2022 Toyota Camry 4D Sedan", 3), (added.VehicleIdentificationNumber, added.FullName, added.UnitNumber));
        Assert.Equal([("Main Street Auto Loans", "LH")], added.AdditionalInterests.Select(i => (i.Name, i.InterestType)));

        // A VIN whose lookup fails; the same view model then tries the history page without the
        // vehicle page.
        var wrong = await StartAsync<AddVehicleViewModel>(services);
        (wrong.RequestModel.AddVehicleRequestModel.VehicleClass, wrong.RequestModel.AddVehicleRequestModel.Vin) = ("PP", "1HTMMAAL0NH000007");
        Assert.False(await wrong.LookupVehicleByVIN());
        Assert.Equal(["Unable to look up this VIN"], wrong.Messages);
        wrong.RequestModel.AddVehicleRequestModel.Page = AddVehicleViewModel.CurrentPage.VehicleHistory;
        Assert.False(await wrong.SubmitAsync());
        Assert.Equal(["Add the vehicle before its history."], wrong.Messages);

        // VIN and year match a vehicle already on the policy, so submitting the vehicle page is
        // refused.
        var duplicate = await StartAsync<AddVehicleViewModel>(services);
        (duplicate.RequestModel.AddVehicleRequestModel.Vin, duplicate.RequestModel.AddVehicleRequestModel.VehicleYear) = ("2HGFC2F59MH000001", 2021);
        duplicate.RequestModel.AddVehicleRequestModel.Page = AddVehicleViewModel.CurrentPage.AddVehicle;
        Assert.False(await duplicate.SubmitAsync());
        Assert.Equal(["The vehicle is already on the policy."], duplicate.Messages);
    }

    [Fact]
    public async Task RemoveDriverAndVehicleAreAppliedWhenTheBundleFinishes()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var removeDriver = await StartAsync<RemoveDriverViewModel>(services);
        // Drivers are matched by unit number; unit 2 is removed.
        removeDriver.RequestModel.RemoveDriverRequestModel.Drivers = [new Driver { UnitNumber = 2, FirstName = "John", LastName = "Doe" }];
        Assert.True(await removeDriver.SubmitAsync());

        // Resolved without a new start, so the vehicle removal lands in the same bundle as the
        // driver removal, and one finish applies both.
        var removeVehicle = services.GetRequiredService<RemoveVehicleViewModel>();
        await removeVehicle.InitializeAsync();
        removeVehicle.RequestModel.RemoveVehicleRequestModel.Vehicles = [new Vehicle { UnitNumber = 2, Make = "Ford", Model = "F-150", Year = 2018 }];
        Assert.True(await removeVehicle.SubmitAsync());

        var policy = await FinishAndReadPolicyAsync(services, removeVehicle.RequestModel.BundleKey);
        Assert.Equal(["Jane"], policy.Drivers.Select(d => d.FirstName));
        Assert.Equal(["2HGFC2F59MH000001"], policy.Vehicles.Select(v => v.VehicleIdentificationNumber));

        var wrongDriver = await StartAsync<RemoveDriverViewModel>(services);
        // Unit 9 matches no driver, so the submit fails with a message.
        wrongDriver.RequestModel.RemoveDriverRequestModel.Drivers = [new Driver { UnitNumber = 9 }];
        Assert.False(await wrongDriver.SubmitAsync());
        Assert.Equal(["The driver is not on the policy."], wrongDriver.Messages);

        var wrongVehicle = services.GetRequiredService<RemoveVehicleViewModel>();
        await wrongVehicle.InitializeAsync();
        wrongVehicle.RequestModel.RemoveVehicleRequestModel.Vehicles = [new Vehicle { UnitNumber = 9 }];
        Assert.False(await wrongVehicle.SubmitAsync());
        Assert.Equal(["The vehicle is not on the policy."], wrongVehicle.Messages);
    }

    [Fact]
    public async Task UnderwritingDefaultsTheAnswersAndStopsOnAStopAnswer()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var underwriting = await StartAsync<EndorsementUnderwritingViewModel>(services);

        // InitializeAsync defaults every answer to "2", and submitting those defaults succeeds.
        Assert.Equal([("VehicleUsedForDelivery", "2"), ("LicenseSuspendedOrRevoked", "2")], underwriting.UnderwritingQuestions.Select(q => (q.Name, q.Answer)));
        Assert.True(await underwriting.SubmitAsync());

        var stop = services.GetRequiredService<EndorsementUnderwritingViewModel>();
        await stop.InitializeAsync();
        // Answering "1" to the delivery question is the stop answer that blocks submission.
        stop.RequestModel.EndorsementUnderwritingRequestModel.UnderwritingQuestions.First(q => q.Name == "VehicleUsedForDelivery").Answer = "1";
        Assert.False(await stop.SubmitAsync());
        Assert.Equal(["Vehicles used for deliveries can't be endorsed online. Please call us."], stop.Messages);
    }

    [Fact]
    public async Task YourRateSavesACoverageShowsTheRateChangeAndFinishesTheBundle()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var rate = await StartAsync<YourRateViewModel>(services);
        Assert.Equal(["BI", "COLL", "COMP", "RENT"], rate.AvailablePolicyCoverages.Coverages);
        // Before any change, the current and new premiums are equal.
        Assert.Equal((900m, 900m), (rate.PolicyRates.CurrentPremium, rate.PolicyRates.NewPremium));

        // Adding this rental coverage for vehicle key 1 and rerating raises the new premium by 30,
        // from 900 to 930. The billing summary then shows 630 remaining.
        rate.RequestModel.YourRateRequestModel.UserInputCoverage.Add(new EndorsementCoverageInfo { Name = "RENT", VehicleKey = 1, Limit = "3000" });
        Assert.True(await rate.GetRateLookups());
        Assert.Equal((900m, 930m), (rate.PolicyRates.CurrentPremium, rate.PolicyRates.NewPremium));
        Assert.Equal((150m, 630m), (rate.BillingSummary.CurrentAmountDue, rate.BillingSummary.NewRemainingBalance));

        rate.RequestModel.YourRateRequestModel.IsMakingPaymentToday = false;
        // With no payment today, OnSubmit finishes the bundle, and the coverage shows up on the
        // policy after the refresh.
        Assert.True(await rate.OnSubmit());
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        // The policy assertions below read the orchestrator's data only after this current-term
        // refresh.
        await orchestrator.RefreshPolicyDataByTerm(PolicyTerm.Current);
        Assert.Contains((await orchestrator.GetDefaultPolicyAsync()).AsPolicy().Vehicles[0].Coverages, c => c.Name == "RENT" && c.Limit == "3000");
        Assert.Contains((await services.GetRequiredService<ICoveragesViewModel>().GetActiveCoveragesAsync()).Value.Vehicle, c => (c.Name, c.UnitNumber, c.Limit) == ("RENT", 1, "3000"));

        var history = services.GetRequiredService<PolicyUpdateViewModel>();
        await history.InitializeAsync();
        // The history lists endorsements 3 and 4, the latest being this coverage insert.
        Assert.Equal([(3, "Added vehicle 2018 Ford F-150"), (4, "Insert RENT on vehicle 1")], history.endorsementHistory.Select(h => (h.EndorsementNumber, h.Description)));
        // A second OnSubmit targets the bundle that was just finished and fails with the bundle
        // not-found message.
        Assert.False(await rate.OnSubmit());
        Assert.Equal(["The endorsement bundle was not found."], rate.Messages);

        var wrong = await StartAsync<YourRateViewModel>(services);
        // A coverage name that isn't among the available coverages is refused.
        Assert.False(await wrong.SaveCoverage(new EndorsementCoverageInfo { Name = "BOAT", VehicleKey = 1, Limit = "5000", Action = EndorsementCoverageAction.Insert }));
        Assert.Equal(["The coverage BOAT is not available."], wrong.Messages);
    }

    [Fact]
    public async Task PolicyUpdateHistoryNeedsAKnownBundle()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var start = services.GetRequiredService<EndorsementViewModel>();
        await start.InitializeAsync();
        // An unknown bundle key is converted from string and saved, so the history view model
        // finds only that key in session.
        start.RequestModel.BundleKey = (BundleKey)"END999999";
        // SaveStateAsync writes the request model to session state, which is where the history
        // view model's InitializeAsync picks up the bundle key.
        await start.SaveStateAsync();

        var history = services.GetRequiredService<PolicyUpdateViewModel>();
        await history.InitializeAsync();

        // With an unknown bundle, the history stays null and the view model reports the not-found
        // message.
        Assert.Null(history.endorsementHistory);
        Assert.Equal(["The endorsement bundle was not found."], history.Messages);
    }

    /// <summary>
    /// Fills a complete new driver; only the licence state varies between callers.
    /// </summary>
    private static void FillDriver(AddDriverRequestModel driver, string licenseState)
    {
        (driver.FirstName, driver.LastName, driver.DateOfBirth, driver.Gender, driver.MaritalStatus) = ("Jill", "Doe", new DateTime(2008, 5, 20), "F", "S");
        (driver.Relationship, driver.DriverStatus, driver.LicenseStatus, driver.WorksFromHome) = ("Child", "Rated Driver", "Valid", false);
        (driver.LicenseState, driver.LicenseNumber) = (licenseState, "OH5550001");
    }

    /// <summary>
    /// Clears any earlier endorsement state in this provider, starts a new bundle with the shared
    /// effective date, and then initializes the requested step. The constraint guarantees
    /// InitializeAsync exists on T.
    /// </summary>
    internal static async Task<T> StartAsync<T>(ServiceProvider services) where T : EndorsementViewModel
    {
        var start = services.GetRequiredService<EndorsementViewModel>();
        await start.ClearEndorsementState();
        await start.InitializeAsync();
        start.RequestModel.EffectiveDate = EffectiveDate;
        Assert.True(await start.CreateEndorsementAsync());
        var viewModel = services.GetRequiredService<T>();
        await viewModel.InitializeAsync();
        return viewModel;
    }

    /// <summary>
    /// Finishes the bundle, asserting success, refreshes the current term and returns the default
    /// policy as a PolicyModel for assertions.
    /// </summary>
    internal static async Task<PolicyModel> FinishAndReadPolicyAsync(ServiceProvider services, BundleKey bundleKey)
    {
        Assert.True((await services.GetRequiredService<IEndorsementService>().FinishBundleAsync(new FinishEndorsementBundleRequest(bundleKey))).Successful);
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        await orchestrator.RefreshPolicyDataByTerm(PolicyTerm.Current);
        return (await orchestrator.GetDefaultPolicyAsync()).AsPolicy();
    }
}

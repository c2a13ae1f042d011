/*
 * Calls the policy feature services directly against a fresh back end per test: details, terms,
 * type, billing, coverages, reinstatement, email update and the physical damage check. Lookups by
 * id or number need no login. The coverages view model, the email update view model and the
 * restriction check work from a logged-in default policy, so those tests log in first, one of them
 * through PolicyOrchestratorTests.LoginWithPolicyAsync. Each unknown id or number is expected to
 * fail with the shared NotFound message list.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Moratorium;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Terms;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PolicyTests
{
    /// <summary>
    /// Expected messages for each not-found case. Assert.Equal compares the list element by
    /// element, and no test changes it.
    /// </summary>
    private static readonly List<string> NotFound = ["The policy was not found."];

    [Fact]
    public async Task PolicyDetailsByIdByTermAndShallow()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var details = services.GetRequiredService<IPolicyDetailsService>();

        // Ids 1001 and 4001 are the current auto term and the cancelled policy. The overload that
        // takes a string takes the term as an int.
        var auto = (await details.GetPolicyDetailsAsync(1001)).Value;
        var cancelled = (await details.GetPolicyDetailsAsync(4001)).Value;
        var prior = (await details.GetPolicyDetailsAsync("AUT0000001", (int)PolicyTerm.Prior)).Value;
        var shallow = (await details.GetShallowPolicyDetailsAsync("HOM0000001")).Value;

        // Reading Vehicles needs the cast to PolicyModel. The active policy can show ID cards and
        // the cancelled one cannot.
        Assert.Equal(("AUT0000001", 2, 9001, true), (auto.PolicyNumber, ((PolicyModel)auto).Vehicles.Count, auto.AccountHolderId, auto.Flags.CanViewIdCards.Value));
        Assert.Equal((true, false), (cancelled.Flags.IsCancelled, cancelled.Flags.CanViewIdCards.Value));
        Assert.Equal((1000, "Expired"), (prior.PolicyId, prior.Status));
        // A shallow load returns a plain PolicyModel for the home number, unlike the
        // orchestrator's full load, which yields HouseholdPolicyModel.
        Assert.Equal((typeof(PolicyModel), 2001, "HO"), (shallow.GetType(), shallow.PolicyId, shallow.SiteName));
        Assert.True((await details.HasAMEPolicyAsync(1001)).Value);
        Assert.True((await details.IsSelfPropelledVehiclePolicyAsync(4001, 0)).Value);
    }

    [Fact]
    public async Task PolicyDetailsOfAnUnknownIdFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        var response = await services.GetRequiredService<IPolicyDetailsService>().GetPolicyDetailsAsync(9999);

        // An unknown id gives a failed response with a null Value instead of throwing.
        Assert.Equal((false, null), (response.Successful, response.Value));
        Assert.Equal(NotFound, response.Messages);
    }

    [Fact]
    public async Task PolicyTermsTypeAndProductDetails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var types = services.GetRequiredService<IPolicyTypeService>();

        var terms = await services.GetRequiredService<IPolicyTermsService>().GetPolicyTermsAsync("HOM0000001");

        // Terms are listed with the current term first, then the prior term.
        Assert.Equal([(2001, PolicyTerm.Current), (2000, PolicyTerm.Prior)], terms.Items.Select(t => (t.PolicyId, t.PolicyTerm)));
        // The same home number yields Personal from the type call but the product code HO from the
        // product details call.
        Assert.Equal(PolicyTypeEnum.Personal, (await types.GetPolicyTypeAsync("HOM0000001")).Value.PolicyType);
        Assert.Equal(PolicyTypeEnum.HO, (await types.GetPolicyProductDetailsAsync("HOM0000001")).Value.PolicyType);
        Assert.Equal(PolicyTypeEnum.PA, (await types.GetPolicyProductDetailsAsync("AUT0000001")).Value.PolicyType);
    }

    [Fact]
    public async Task PolicyTermsAndTypeOfAnUnknownPolicyNumberFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        var terms = await services.GetRequiredService<IPolicyTermsService>().GetPolicyTermsAsync("AUT9999999");
        var type = await services.GetRequiredService<IPolicyTypeService>().GetPolicyTypeAsync("AUT9999999");

        Assert.Equal(NotFound, terms.Messages);
        Assert.Equal(NotFound, type.Messages);
    }

    [Fact]
    public async Task BillingDetailsOfAPolicyTerm()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var billing = services.GetRequiredService<IBillingDetailsService>();

        // The home current term 2001 owes 1450, the same amount as its current mortgage bill in
        // the orchestrator tests.
        var home = (await billing.GetBillingDetailsAsync(2001, "HO3")).Value;
        var unknown = await billing.GetBillingDetailsAsync(9999, "PA");

        Assert.Equal((1450m, "6PAY", "8005550100"), (home.AmountDue.Value, home.PaymentPlan, home.CustomerCareNumber));
        Assert.False(unknown.Successful);
        Assert.Equal(NotFound, unknown.Messages);
    }

    [Fact]
    public async Task ActiveCoveragesOfTheDefaultPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();

        // The view model call has no policy argument, so it works from the logged-in session. The
        // service call names the policy id directly.
        var coverages = (await services.GetRequiredService<ICoveragesViewModel>().GetActiveCoveragesAsync()).Value;
        var unknown = await services.GetRequiredService<ICoveragesService>().GetActiveCoveragesAsync(9999);

        // The UM expectation is formatted with the current culture, so the view model's currency
        // text must use that same culture for the test to pass on any machine.
        Assert.Equal([("BI", "$100,000/$300,000"), ("UM", 50000m.ToString("C"))], coverages.Policy.Select(c => (c.Name, c.FriendlyValue)));
        Assert.Equal(["RSA"], coverages.Ancillary.Select(c => c.Name));
        // Coverages come split into policy, ancillary and vehicle groups, and vehicle rows carry a
        // unit number and a premium.
        Assert.Equal([("COLL", 1, 260m)], coverages.Vehicle.Select(c => (c.Name, c.UnitNumber, c.Premium)));
        Assert.Equal(NotFound, unknown.Messages);
    }

    [Fact]
    public async Task ReinstatementDetailsOfTheCancelledPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var reinstatement = services.GetRequiredService<IReinstatementDetailsService>();

        var details = (await reinstatement.GetReinstatementDetailsAsync("AUT0000002")).Value;
        var unknown = await reinstatement.GetReinstatementDetailsAsync("AUT9999999");

        // For the cancelled policy, the amount to reinstate equals the outstanding balance of
        // 245.50, and the policy is eligible.
        Assert.Equal((new DateTime(2026, 8, 20), 245.50m, 245.50m, true), (details.CancelationDate.Value, details.AmountDueToReinstate.Value, details.OutstandingBalance.Value, details.IsEligible));
        Assert.False(unknown.Successful);
        Assert.Equal(NotFound, unknown.Messages);
    }

    [Fact]
    public async Task UpdateEmailAddressOfTheAutoPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        var viewModel = services.GetRequiredService<IUpdateEmailAddressViewModel>();
        // Both fields have spaces at each end. The assertions show the stored address is trimmed,
        // in the session user and in the current-term policy alike.
        viewModel.RequestModel.EmailAddress = " jane@work.example ";
        viewModel.RequestModel.ConfirmEmailAddress = " jane@work.example ";

        Assert.True(await viewModel.UpdateEmailAddressAsync());

        Assert.Equal("jane@work.example", (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).EmailAddress);
        Assert.Equal("jane@work.example", (await session.GetAsync<PolicyModel>(StateKey.Policy(PolicyTerm.Current))).ContactInformation.EmailAddress);
    }

    [Fact]
    public async Task UpdateEmailAddressOfTheHomePolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await PolicyOrchestratorTests.LoginWithPolicyAsync(backEnd, "HOM0000001");
        var viewModel = services.GetRequiredService<IUpdateEmailAddressViewModel>();
        viewModel.RequestModel.EmailAddress = "jane@home.example";
        viewModel.RequestModel.ConfirmEmailAddress = "jane@home.example";

        Assert.True(await viewModel.UpdateEmailAddressAsync());

        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();
        // The prior term 2000 is read through the details service, which shows the new address
        // reached every term, not only the default one, and the default policy keeps its household
        // type.
        var prior = (await services.GetRequiredService<IPolicyDetailsService>().GetPolicyDetailsAsync(2000)).Value;
        Assert.Equal(("jane@home.example", "jane@home.example"), (policy.ContactInformation.EmailAddress, prior.ContactInformation.EmailAddress));
        Assert.IsType<HouseholdPolicyModel>(policy);
    }

    [Fact]
    public async Task UpdateEmailAddressToAnInvalidAddressFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var viewModel = services.GetRequiredService<IUpdateEmailAddressViewModel>();
        // Only EmailAddress is set, and it is malformed. The single message returned is the
        // validity one, and the session user keeps its original address.
        viewModel.RequestModel.EmailAddress = "jane@";

        Assert.False(await viewModel.UpdateEmailAddressAsync());

        Assert.Equal(["The email address is not valid."], viewModel.Messages);
        Assert.Equal("jane.doe@example.com", (await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User)).EmailAddress);
    }

    [Fact]
    public async Task PhysicalDamageRestrictionOfTheAutoPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();
        var moratorium = services.GetRequiredService<IMoratoriumService>();

        // The result depends on the vehicle type code: PP is restricted and MC is not. A blank
        // code fails with the generic error text from SharedStrings instead of returning false.
        var privatePassenger = await moratorium.HasPhysicalDamageRestrictionAsync(policy, "PP");
        var motorcycle = await moratorium.HasPhysicalDamageRestrictionAsync(policy, "MC");
        var noType = await moratorium.HasPhysicalDamageRestrictionAsync(policy, "");

        Assert.Equal((true, false), (privatePassenger.Value, motorcycle.Value));
        Assert.Equal((false, SharedStrings.Get("Error:Generic")), (noType.Successful, noType.Messages.Single()));
    }
}

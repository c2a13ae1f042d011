/*
 * Checks the service orchestrator, which loads a logged-in user's policies, billing details and
 * mortgage bill structures into session state and answers per-term and per-id queries from them.
 * Each test starts its own back end with await using and logs in. Some tests then edit session
 * entries directly, such as the user's policy number or a deleted term key, to steer what the
 * orchestrator fetches next. LoginWithPolicyAsync, which PolicyTests also calls, runs routing and
 * then the populate steps, and fails the test if any step reports failure.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PolicyOrchestratorTests
{
    /// <summary>
    /// Points the session's user at policyNumber before any populate call, which is how the home
    /// tests get the HOM0000001 household policies instead of the login's auto policy. The caller
    /// owns the returned provider and must dispose it.
    /// </summary>
    public static async Task<ServiceProvider> LoginWithPolicyAsync(BackEnd backEnd, string policyNumber)
    {
        var services = await backEnd.LoginAsync();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).PolicyNumber = policyNumber;
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        await orchestrator.EnforcePolicyRoutingAsync("");
        // Policy data loads first, then billing, then mortgage bill structures, and each
        // Assert.True stops the calling test at the first step that fails.
        Assert.True((await orchestrator.PopulatePolicyData()).Successful);
        Assert.True((await orchestrator.PopulateBillingData()).Successful);
        Assert.True((await orchestrator.PopulateMortgageBillStructures()).Successful);
        return services;
    }

    /// <summary>
    /// With the default login, the auto policy has current term 1001 and prior term 1000, and each
    /// list comes back with the current term first.
    /// </summary>
    [Fact]
    public async Task AutoPolicyAndBillingAreKeptForEveryTerm()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();

        var policies = await orchestrator.GetAllPoliciesAsync();
        var billing = await orchestrator.GetAllPolicyBillingDetailsAsync();

        Assert.Equal([(1001, PolicyTerm.Current, "Active"), (1000, PolicyTerm.Prior, "Expired")], policies.Select(p => (p.PolicyId, p.Term, p.Status)));
        // Billing follows the same term order: 150 is due on the current term and 0 on the expired
        // prior one. An auto policy yields an empty mortgage list, not a failure.
        Assert.Equal([(1001, 150m), (1000, 0m)], billing.Select(b => (b.PolicyId, b.AmountDue.Value)));
        Assert.Empty(await orchestrator.GetAllPolicyMortgageBillStructuresAsync());
        Assert.Equal(PolicyTerm.Current, (await orchestrator.GetDefaultPolicyTermAsync()).PolicyTerm);
        Assert.Equal(1001, (await orchestrator.GetDefaultPolicyAsync()).PolicyId);
        Assert.Equal(1001, (await orchestrator.GetDefaultPolicyBillingDetails()).PolicyId);
    }

    [Fact]
    public async Task HomePolicyBillingAndMortgageBillsAreKeptForEveryTerm()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await LoginWithPolicyAsync(backEnd, "HOM0000001");
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        // Only the prior term's mortgage entry is removed. Refreshing by id 2000, the prior term,
        // must restore it, and the two-term assertion below proves this with the prior amount
        // 1380.
        await session.DeleteAsync(StateKey.MortgageBillData(PolicyTerm.Prior));

        Assert.True((await orchestrator.RefreshMortgageBillStructuresById(2000)).Successful);

        var policies = await orchestrator.GetAllPoliciesAsync();
        var billing = await orchestrator.GetAllPolicyBillingDetailsAsync();
        var mortgageBills = await orchestrator.GetAllPolicyMortgageBillStructuresAsync();
        // Cast throws if any policy is not a HouseholdPolicyModel, so this line also checks that
        // both terms keep the household type.
        Assert.Equal([(2001, "Dwelling"), (2000, "Dwelling")], policies.Cast<HouseholdPolicyModel>().Select(p => (p.PolicyId, p.Properties[0].Type)));
        Assert.Equal([1450m, 0m], billing.Select(b => b.AmountDue.Value));
        Assert.Equal([(PolicyTerm.Current, 1450m), (PolicyTerm.Prior, 1380m)], mortgageBills.Select(m => (m.Term, m.MortgageBillStructures[0].AmountDue.Value)));
        Assert.Equal("3", await session.GetAsync<string>(StateKey.ClientProduct));
    }

    [Fact]
    public async Task PolicyDataForAnUnknownPolicyNumberFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).PolicyNumber = "AUT9999999";

        // AUT9999999 matches no policy, so populating reports failure with one not-found message
        // instead of throwing.
        var response = await services.GetRequiredService<IServiceOrchestrator>().PopulatePolicyData();

        Assert.False(response.Successful);
        Assert.Equal(["The policy was not found."], response.Messages);
    }

    [Fact]
    public async Task RefreshReadsTheStoreAgainShallowByTermAndById()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = (ServiceOrchestrator)services.GetRequiredService<IServiceOrchestrator>();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        var update = services.GetRequiredService<IUpdateEmailAddressService>();
        await update.UpdateEmailAddressAsync(new() { PolicyNumber = "AUT0000001", EmailAddress = "jane@new.example" });

        // The back-end change is not yet in session. The shallow refresh rereads only the current
        // term, so afterShallow holds the new address for 1001 and the original one for 1000.
        Assert.True((await orchestrator.RefreshPolicyDataShallow()).Successful);
        var afterShallow = (await orchestrator.GetAllPoliciesAsync()).Select(p => p.ContactInformation.EmailAddress).ToList();
        // Refreshing by term Prior then brings 1000 to the first new address. After the second
        // change, refreshing by id 1001 updates only the current term, which gives the final order
        // newer, new.
        Assert.True((await orchestrator.RefreshPolicyDataByTerm(PolicyTerm.Prior)).Successful);
        await update.UpdateEmailAddressAsync(new() { PolicyNumber = "AUT0000001", EmailAddress = "jane@newer.example" });
        Assert.True((await orchestrator.RefreshPolicyDataById(1001)).Successful);
        // The prior billing entry is deleted and must be restored by the refresh by id 1000. The
        // last assertion checks that both terms are present again with their amounts.
        await session.DeleteAsync(StateKey.BillingDetails(PolicyTerm.Prior));
        Assert.True((await orchestrator.RefreshBillingDataById(1000)).Successful);
        Assert.True((await orchestrator.RefreshBillingDataByTerm(PolicyTerm.Current)).Successful);

        Assert.Equal(["jane@new.example", "jane.doe@example.com"], afterShallow);
        Assert.Equal(["jane@newer.example", "jane@new.example"], (await orchestrator.GetAllPoliciesAsync()).Select(p => p.ContactInformation.EmailAddress));
        Assert.Equal([(1001, PolicyTerm.Current, 150m), (1000, PolicyTerm.Prior, 0m)], (await orchestrator.GetAllPolicyBillingDetailsAsync()).Select(b => (b.PolicyId, b.Term, b.AmountDue.Value)));
    }

    [Fact]
    public async Task ShallowRefreshOfAnUnknownPolicyNumberFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = (ServiceOrchestrator)services.GetRequiredService<IServiceOrchestrator>();
        (await orchestrator.GetDefaultPolicyAsync()).PolicyNumber = "AUT9999999";

        var response = await orchestrator.RefreshPolicyDataShallow();

        Assert.False(response.Successful);
        Assert.Equal(["The policy was not found."], response.Messages);
    }

    [Fact]
    public async Task PersonKeyAppNameReinstatementAndLogout()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        var session = services.GetRequiredService<StateManagerContainer>().Session;

        Assert.Equal("PK-100042", await orchestrator.GetPersonKey(await orchestrator.GetDefaultPolicyAsync()));
        Assert.Equal("NGIC", await orchestrator.GetAppNameByRateManual(12));
        (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).PolicyNumber = "AUT0000002";
        await orchestrator.PopulatePolicyData();
        Assert.True((await orchestrator.RefreshReinstatementDataById(4001)).Successful);
        // The refresh stores its result in session under ReinstatementDetails. The result is read
        // here, before logout, and logout then removes the user entry.
        var reinstatement = await session.GetAsync<ReinstatementDetailsModel>(StateKey.ReinstatementDetails);
        await orchestrator.LogoutAsync();

        Assert.Equal((245.50m, 30, true), (reinstatement.AmountDueToReinstate.Value, reinstatement.ReinstatementEligibilityDays, reinstatement.IsEligible));
        Assert.False(await session.HasKeyAsync(StateKey.User));
    }

    [Fact]
    public async Task ReinstatementRefreshOfAnActivePolicyFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();

        var reinstatement = await orchestrator.RefreshReinstatementDataById(1001);

        Assert.Equal(["The policy is not cancelled."], reinstatement.Messages);
    }
}

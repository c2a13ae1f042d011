/*
 * Checks two pieces of policy handling in the client. One is the feature manager's LoginFilter,
 * configured per test from in-memory settings with PolicyProperty and PolicyPropertyExclusion
 * filters; the other is the JSON round trip of IPolicy through JsonSettings. Policies come from
 * IPolicyDetailsService on a per-test back end, where 1001 is the auto policy and 2001 the
 * household policy. The failure cases cover a filter on an unknown property and JSON that lacks
 * its type marker.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PolicyFeatureTests
{
    /// <summary>
    /// Configuration section of the LoginFilter feature; every setting key below is built under it.
    /// </summary>
    private const string LoginFilter = "FeatureManagement:LoginFilter";

    [Fact]
    public async Task LoginFilterMatchesTheSeededPolicies()
    {
        await using var backEnd = await BackEnd.StartAsync();
        // RequirementType All means every listed filter must pass: PolicyProperty asks for state
        // OH and a rate manual from the list 12, 40, and PolicyPropertyExclusion names site HO.
        using var services = backEnd.Services(settings: new()
        {
            [$"{LoginFilter}:RequirementType"] = "All",
            [$"{LoginFilter}:EnabledFor:0:Name"] = "PolicyProperty",
            [$"{LoginFilter}:EnabledFor:0:Parameters:State"] = "OH",
            [$"{LoginFilter}:EnabledFor:0:Parameters:RateManual:0"] = "12",
            [$"{LoginFilter}:EnabledFor:0:Parameters:RateManual:1"] = "40",
            [$"{LoginFilter}:EnabledFor:1:Name"] = "PolicyPropertyExclusion",
            [$"{LoginFilter}:EnabledFor:1:Parameters:SiteName"] = "HO",
        });
        var details = services.GetRequiredService<IPolicyDetailsService>();
        var features = services.GetRequiredService<IFeatureManager>();

        // The policy details are the evaluation context; the auto policy passes both filters and
        // the home policy does not.
        var auto = await features.IsEnabledAsync("LoginFilter", (await details.GetPolicyDetailsAsync(1001)).Value);
        var home = await features.IsEnabledAsync("LoginFilter", (await details.GetPolicyDetailsAsync(2001)).Value);

        Assert.Equal((true, false), (auto, home));
    }

    [Fact]
    public async Task LoginFilterOnAnUnknownPropertyFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        // Color is not a property the PolicyProperty filter knows, so evaluating the feature
        // throws instead of returning false.
        using var services = backEnd.Services(settings: new()
        {
            [$"{LoginFilter}:EnabledFor:0:Name"] = "PolicyProperty",
            [$"{LoginFilter}:EnabledFor:0:Parameters:Color"] = "Red",
        });
        var policy = (await services.GetRequiredService<IPolicyDetailsService>().GetPolicyDetailsAsync(1001)).Value;

        var error = await Assert.ThrowsAsync<Exception>(() => services.GetRequiredService<IFeatureManager>().IsEnabledAsync("LoginFilter", policy));

        Assert.Equal("Policy Filter not implemented for property Color.", error.Message);
    }

    [Fact]
    public async Task PolicyJsonKeepsTypeAndValues()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var details = services.GetRequiredService<IPolicyDetailsService>();
        var options = JsonSettings.JsonSerializerOptions;

        // Serializing through the interface and back must restore the concrete type (auto to
        // PolicyModel, home to HouseholdPolicyModel), with nested vehicles, billing, properties,
        // address and flags intact.
        var auto = JsonSerializer.Deserialize<IPolicy>(JsonSerializer.Serialize((await details.GetPolicyDetailsAsync(1001)).Value, options), options);
        var home = JsonSerializer.Deserialize<IPolicy>(JsonSerializer.Serialize((await details.GetPolicyDetailsAsync(2001)).Value, options), options);

        var autoModel = Assert.IsType<PolicyModel>(auto);
        var homeModel = Assert.IsType<HouseholdPolicyModel>(home);
        Assert.Equal(("AUT0000001", 2, "2HGFC2F59MH000001", 150m), (autoModel.PolicyNumber, autoModel.Vehicles.Count, autoModel.Vehicles[0].VehicleIdentificationNumber, autoModel.BillingDetails.AmountDue.Value));
        Assert.Equal((2001, "Dwelling", "100 Main St", true), (homeModel.PolicyId, homeModel.Properties[0].Type, homeModel.ContactInformation.HomeAddress.Address, homeModel.Flags.CanEnrollInPaperlessBilling.Value));
    }

    [Fact]
    public void PolicyJsonWithoutItsTypeFails()
    {
        // JSON without an objectType property can't be mapped to a concrete policy type, so
        // deserialization throws a JsonException with this message.
        var error = Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<IPolicy>("{\"policyNumber\":\"AUT0000001\"}", JsonSettings.JsonSerializerOptions));

        Assert.Equal("Failed to extract objectType property, it might be missing?", error.Message);
    }
}

/*
 * Exercises ILookupService against a per-test back end: common options, VIN decoding, the make,
 * model and style cascade by year and vehicle type, coverage lookups and lienholder search.
 * Results are dictionaries keyed by CommonLookupOption. One test asserts the seeded values; the
 * other sends one bad input to each lookup and checks the message it returns.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PolicyLookupTests
{
    private const string Policy = "AUT0000001";

    [Fact]
    public async Task LookupsForAPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var lookup = services.GetRequiredService<ILookupService>();

        // The options are flags, so OR-ing two of them requests both lists in one call, each
        // returned under its own key.
        var options = (await lookup.GetCommonOptionsAsync(Policy, CommonLookupOption.OwnershipStatus | CommonLookupOption.VehiclePrimaryUse)).Value;
        // A decoded VIN returns make and model as display names and the year in the Category of
        // the VehicleYear entry.
        var vin = (await lookup.LookupVehicleByVINAsync(Policy, "5YJ3E1EA7NF000006")).Value;
        // The choices narrow step by step: year and type PP give the makes, adding Toyota gives
        // its models, and adding Camry gives its styles, which come back under the VehicleYear
        // key.
        var makes = (await lookup.GetVehicleMakesAsync(Policy, 2022, "PP")).Value;
        var models = (await lookup.GetVehicleModelsAsync(Policy, 2022, "PP", "Toyota")).Value;
        var styles = (await lookup.GetVehicleStylesAsync(Policy, 2022, "PP", "Toyota", "Camry")).Value;
        var coverages = (await lookup.GetCoverageLookupsAsync(Policy, "PP")).Value;
        // The lienholder search matches part of a name regardless of case, so union finds Buckeye
        // Credit Union.
        var lienholders = (await lookup.GetLienholdersAsync("union")).Value;

        Assert.Equal(["Owned", "Financed", "Leased"], options[CommonLookupOption.OwnershipStatus].Select(o => o.DisplayName));
        Assert.Equal(3, options[CommonLookupOption.VehiclePrimaryUse].Count);
        Assert.Equal(("Tesla", "Model 3", "2022"), (vin[CommonLookupOption.VehicleMake][0].DisplayName, vin[CommonLookupOption.VehicleModel][0].DisplayName, vin[CommonLookupOption.VehicleYear][0].Category));
        Assert.Equal(["Toyota", "Tesla"], makes[CommonLookupOption.VehicleMake].Select(m => m.DisplayName));
        Assert.Equal(["Camry", "RAV4"], models[CommonLookupOption.VehicleModel].Select(m => m.DisplayName));
        Assert.Equal(["4D Sedan", "4D Sedan XSE"], styles[CommonLookupOption.VehicleYear].Select(s => s.DisplayName));
        Assert.Equal(4, coverages.CommonLookupInfo[CommonLookupOption.CoverageLookups].Count);
        Assert.Equal(["Buckeye Credit Union"], lienholders.Content.Select(l => l.Name));
    }

    [Fact]
    public async Task LookupMistakesFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var lookup = services.GetRequiredService<ILookupService>();

        // Each call carries one wrong input: an unknown policy, a VIN with no match, year 1950,
        // vehicle type ZZ and a blank lienholder name.
        var options = await lookup.GetCommonOptionsAsync("AUT9999999", CommonLookupOption.OwnershipStatus);
        var vin = await lookup.LookupVehicleByVINAsync(Policy, "00000000000000000");
        var makes = await lookup.GetVehicleMakesAsync(Policy, 1950, "PP");
        var coverages = await lookup.GetCoverageLookupsAsync(Policy, "ZZ");
        var lienholders = await lookup.GetLienholdersAsync(" ");

        Assert.Equal(["The policy was not found."], options.Messages);
        Assert.Equal(["No vehicle was found for this VIN."], vin.Messages);
        Assert.Equal(["No vehicles match the lookup."], makes.Messages);
        Assert.Equal(["No coverage lookups for this vehicle type."], coverages.Messages);
        Assert.False(lienholders.Successful);
        // A name of only whitespace is refused with a prompt to enter part of the name.
        Assert.Equal(["Enter part of the lienholder's name."], lienholders.Messages);
    }
}

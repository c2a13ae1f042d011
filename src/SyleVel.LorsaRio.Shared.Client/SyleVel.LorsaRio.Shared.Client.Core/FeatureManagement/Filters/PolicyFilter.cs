/*
 * Decides whether a policy matches every filter entry in a configuration section. Each child key
 * names a policy property, and the switch turns that property into a string. A child with its own
 * value must equal the property exactly. A child without a value matches when any of its
 * children's values equals the property. All children must match, so an empty section yields true,
 * and an unrecognised key throws.
 */
using Microsoft.Extensions.Configuration;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Core.FeatureManagement.Filters;

public static class PolicyFilter
{
    public static bool Evaluate(IPolicy policy, IConfiguration filterConfig)
    {
        var filters = filterConfig.GetChildren();

        return filters.All(filter =>
        {
            var propertyValue = filter.Key switch
            {
                nameof(policy.SiteName) => policy.SiteName,
                nameof(policy.PlanCode) => policy.PlanCode,
                nameof(policy.Product) => policy.Product,
                nameof(policy.ContactInformation.HomeAddress.ZipCode) => policy.ContactInformation
                    .HomeAddress.ZipCode
                    .Substring(0, 5),
                nameof(policy.SubProduct) => policy.SubProduct,
                nameof(policy.RateManual) => policy.RateManual.ToString(),
                nameof(policy.ProductVersion) => policy.ProductVersion,
                nameof(policy.FirmId) => policy.FirmId.ToString(),
                nameof(policy.MediaCode) => policy.MediaCode,
                nameof(policy.State) => policy.State,
                nameof(policy.DistributionChannel) => policy.DistributionChannel.ToString(),
                _ => throw new Exception($"Policy Filter not implemented for property {filter.Key}.")
            };

            return IsFilterSatified(filter, propertyValue);
        });
    }

    private static bool IsFilterSatified(IConfigurationSection filter, string propertyValue)
    {
        if (filter.Value is not null)
        {
            // Plain string equality, so the comparison is ordinal and case-sensitive.
            return filter.Value == propertyValue;
        }

        // Array-style configuration, e.g. State:0=OH and State:1=PA, matches a policy whose State
        // is either value; a section with no value and no children yields false.
        return filter.GetChildren().Any(c => c.Value == propertyValue);
    }
}

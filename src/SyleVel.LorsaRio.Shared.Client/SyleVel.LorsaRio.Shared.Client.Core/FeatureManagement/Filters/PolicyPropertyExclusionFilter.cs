/*
 * Feature filter that inverts PolicyFilter.Evaluate, enabling the feature only when the policy
 * fails at least one configured filter entry.
 */
using Microsoft.FeatureManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Core.FeatureManagement.Filters;

public class PolicyPropertyExclusionFilter : IContextualFeatureFilter<IPolicy>
{
    public Task<bool> EvaluateAsync(FeatureFilterEvaluationContext featureFilterContext, IPolicy appContext)
    {
        return Task.FromResult(!PolicyFilter.Evaluate(appContext, featureFilterContext.Parameters));
    }
}

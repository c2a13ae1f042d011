/*
 * Turns policy API responses into client policy models and answers two yes/no policy questions.
 * Each public method runs its API call through the call wrapper. It returns the generic failure
 * when BaseService judges the raw response invalid, and otherwise copies the server's success flag
 * and messages. The detail lookups pass successful payloads to BuildPolicyModelAsync, which picks
 * the model type from product and site. For full builds of policies on the general path, that
 * method may make a second call to IsSelfPropelledVehiclePolicyAsync to set the ID card flag.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;

public class PolicyDetailsService : BaseService, IPolicyDetailsService
{
    protected readonly IPolicyApi _policyApi;
    protected readonly IApiCallWrapper _wrap;

    public PolicyDetailsService(IPolicyApi policyApi, IApiCallWrapper callWrapper)
    {
        _policyApi = policyApi;
        _wrap = callWrapper;
    }

    /// <summary>
    /// Chooses the model by a fixed order of checks. A Product containing "Life" in any case, such
    /// as "life" or "Whole Life", wins even when SiteName is "HO". Next comes SiteName exactly
    /// "HO", and otherwise the general model. Shallow builds use only the shallow factories, skip
    /// the ID card lookup and leave AccountHolderId unset.
    /// </summary>
    protected async Task<IPolicy> BuildPolicyModelAsync(PolicyResponse policyResponse, bool shallow = false)
    {
        IPolicy policy = default;
        if (policyResponse.PolicyInfo.CoreDetails.Product.Contains("Life", StringComparison.OrdinalIgnoreCase))
        {
            if (shallow)
            {
                policy = AssociatedPolicyModel.FromShallowBusinessEntity(policyResponse);
            }
            else
            {
                // Takes the first associated policy whose SubProduct is exactly "ILife". The
                // null-conditional steps tolerate entries without Product or CoreDetail, but First
                // throws InvalidOperationException when no entry matches.
                var associatedPolicy = policyResponse.AssociatedPolicies.Where(ap => ap.Product?.CoreDetail?.SubProduct == "ILife").First();
                policy = AssociatedPolicyModel.FromBusinessEntity((associatedPolicy, policyResponse.PolicyInfo));
            }
        }
        else if (policyResponse.PolicyInfo.CoreDetails.SiteName == "HO")
        {
            if (shallow)
                policy = PolicyModel.FromShallowBusinessEntity(policyResponse);
            else
                policy = HouseholdPolicyModel.FromBusinessEntity(policyResponse);
        }
        else
        {
            if (shallow)
            {
                policy = PolicyModel.FromShallowBusinessEntity(policyResponse);
            }
            else
            {
                policy = PolicyModel.FromBusinessEntity(policyResponse);

                //By default, can View ID Cards if ID Cards are available. 
                policy.Flags.CanViewIdCards = policy.Flags.AreIdCardsAvailable.GetValueOrDefault();
                // The extra API call is made only when ID cards are not flagged as available. The
                // model must already be built, because the call needs its PolicyId and
                // EndorsementNumber, with a null endorsement sent as 0. Cards end up viewable
                // unless the policy is reported as self-propelled.
                if (!policy.Flags.CanViewIdCards.GetValueOrDefault())
                {
                    var isSelfPropelledPolicyResponse = await IsSelfPropelledVehiclePolicyAsync(policy.PolicyId, policy.EndorsementNumber.GetValueOrDefault());
                    policy.Flags.CanViewIdCards = !isSelfPropelledPolicyResponse.Value;
                }
            }
        }
        if (!shallow)
        {
            policy.AccountHolderId = policyResponse.AccountHolderId;
        }
        return policy;
    }
    /// <summary>
    /// Looks a policy up by numeric id and builds the full model, including AccountHolderId.
    /// </summary>
    public async Task<ValueResponse<IPolicy>> GetPolicyDetailsAsync(int policyId)
    {
        var repsonse = await _wrap.ExAsync(
            async () =>
            {
                return await _policyApi.GetPolicyDetailsAsync(policyId);
            }
        );

        if (!IsValidResponse(repsonse))
        {
            return GenericFailureResponse<ValueResponse<IPolicy>>();
        }

        var policyResponse = new ValueResponse<IPolicy>
        {
            Successful = repsonse.Content.Successful,
            Messages = repsonse.Content.Messages,
        };

        // Value stays null unless the server reported success; an unsuccessful result still
        // carries the server's messages instead of the generic failure.
        if (policyResponse.Successful)
        {
            policyResponse.Value = await BuildPolicyModelAsync(repsonse.Content);
        }

        return policyResponse;
    }

    /// <summary>
    /// Same flow as the id overload, but the policy is identified by its number and term.
    /// </summary>
    public async Task<ValueResponse<IPolicy>> GetPolicyDetailsAsync(string policyNumber, int policyTerm)
    {
        var repsonse = await _wrap.ExAsync(
            async () =>
            {
                return await _policyApi.GetPolicyDetailsAsync(policyNumber, policyTerm);
            }
        );

        if (!IsValidResponse(repsonse))
        {
            return GenericFailureResponse<ValueResponse<IPolicy>>();
        }

        var policyResponse = new ValueResponse<IPolicy>
        {
            Successful = repsonse.Content.Successful,
            Messages = repsonse.Content.Messages,
        };

        if (policyResponse.Successful)
            policyResponse.Value = await BuildPolicyModelAsync(repsonse.Content);

        return policyResponse;
    }

    /// <summary>
    /// Builds with shallow set, so no account holder is copied and no second API call is made.
    /// </summary>
    public async Task<ValueResponse<IPolicy>> GetShallowPolicyDetailsAsync(string policyNumber)
    {
        var repsonse = await _wrap.ExAsync(
            async () =>
            {
                return await _policyApi.GetShallowPolicyDetailsAsync(policyNumber);
            }
        );

        if (!IsValidResponse(repsonse))
        {
            return GenericFailureResponse<ValueResponse<IPolicy>>();
        }

        var policyResponse = new ValueResponse<IPolicy>
        {
            Successful = repsonse.Content.Successful,
            Messages = repsonse.Content.Messages
        };

        if (policyResponse.Successful)
            policyResponse.Value = await BuildPolicyModelAsync(repsonse.Content, true);

        return policyResponse;
    }

    public async Task<ValueResponse<bool>> HasAMEPolicyAsync(int policyId)
    {
        var response = await _wrap.ExAsync(
            async () =>
            {
                return await _policyApi.HasAMEPolicyAsync(policyId);
            }
        );

        if (!IsValidResponse(response))
        {
            return GenericFailureResponse<ValueResponse<bool>>();
        }

        // The API body is a bare bool, so once validation passes, success is set here with an
        // empty message list.
        return new ValueResponse<bool>
        {
            Successful = true,
            Messages = [],
            Value = response.Content
        };
    }

    public async Task<ValueResponse<bool>> IsSelfPropelledVehiclePolicyAsync(int policyId, int endorsementNumber)
    {
        var response = await _wrap.ExAsync(
            async () =>
            {
                // The API takes the endorsement number first and the policy id second, the reverse
                // of this method's parameter order.
                return await _policyApi.GetIsSelfPropelledVehiclePolicy(endorsementNumber, policyId);
            }
        );

        if (!IsValidResponse(response))
        {
            return GenericFailureResponse<ValueResponse<bool>>();
        }

        return new ValueResponse<bool>
        {
            Successful = true,
            Messages = [],
            Value = response.Content
        };
    }
}

/*
 * Loads reinstatement details for a policy number through the policy API inside the call wrapper,
 * and wraps them as a ValueResponse of ReinstatementDetailsModel.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;

public class ReinstatementDetailsService: BaseService, IReinstatementDetailsService
{
    private readonly IPolicyApi _policyApi;
    protected readonly IApiCallWrapper _wrap;

    public ReinstatementDetailsService(IPolicyApi policyApi, IApiCallWrapper callWrapper)
    {
        _policyApi = policyApi;
        _wrap = callWrapper;
    }

    public async Task<ValueResponse<ReinstatementDetailsModel>> GetReinstatementDetailsAsync(string policyNumber)
    {
        var reinstatementDetailsResponse = await _wrap.ExAsync(() => _policyApi.GetReinstatementDetailsAsync(policyNumber), callerName: nameof(GetReinstatementDetailsAsync));

        // An invalid reply returns the shared failure response without mapping anything.
        if (!IsValidResponse(reinstatementDetailsResponse))
        {
            return GenericFailureResponse<ValueResponse<ReinstatementDetailsModel>>();
        }

        // A valid reply can still carry Successful false, because the flag and Messages are copied
        // from the content itself. The model is mapped either way.
        return new ValueResponse<ReinstatementDetailsModel>
        {
            Successful = reinstatementDetailsResponse.Content.Successful,
            Messages = reinstatementDetailsResponse.Content.Messages,
            Value = ReinstatementDetailsModel.FromBusinessEntity(reinstatementDetailsResponse.Content)
        };
    }
}

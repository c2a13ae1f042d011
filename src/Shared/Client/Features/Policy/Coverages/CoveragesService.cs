/*
 * Fetches all active coverages of a policy and sorts them into a CoveragesModel by level. A
 * response that BaseService judges invalid returns the generic failure. Otherwise the server's
 * flag and messages are kept alongside the converted lists.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;

public class CoveragesService : BaseService, ICoveragesService
{
    private readonly IPolicyApi _policyApi;
    protected readonly IApiCallWrapper _wrap;

    public CoveragesService(IPolicyApi policyApi, IApiCallWrapper callWrapper)
    {
        _policyApi = policyApi;
        _wrap = callWrapper;
    }

    public async Task<ValueResponse<CoveragesModel>> GetActiveCoveragesAsync(int policyId)
    {
        var response = await _wrap.ExAsync(
            async () =>
            {
                return await _policyApi.GetAllActiveCoveragesAsync(policyId);
            }
        );

        if (!IsValidResponse(response))
        {
            return GenericFailureResponse<ValueResponse<CoveragesModel>>();
        }

        var resp = new ValueResponse<CoveragesModel>
        {
            Successful = response.Content.Successful,
            Messages = response.Content.Messages,
        };
        // Each list is converted with the CoverageModel overload that matches its element type. A
        // missing list stays null rather than becoming empty, and the lists are built even when
        // Successful is false.
        resp.Value = new CoveragesModel
        {
            Policy = response.Content.PolicyLevelCoverages?.Select(c => CoverageModel.FromBusinessEntity(c)).ToList(),
            Ancillary = response.Content.AncillaryCoverages?.Select(c => CoverageModel.FromBusinessEntity(c)).ToList(),
            Vehicle = response.Content.VehicleLevelCoverages?.Select(c => CoverageModel.FromBusinessEntity(c)).ToList()
        };

        return resp;
    }
}

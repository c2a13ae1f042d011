/*
 * Loads active coverages for the default policy. It first asks the service orchestrator for that
 * policy, then passes the policy's id to the coverages service and returns its response unchanged.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;

public class CoveragesViewModel : ICoveragesViewModel
{
    private readonly ICoveragesService _coveragesService;
    private readonly IServiceOrchestrator _serviceOrchestrator;

    public CoveragesViewModel(ICoveragesService coveragesService, IServiceOrchestrator serviceOrchestrator)
    {
        _coveragesService = coveragesService;
        _serviceOrchestrator = serviceOrchestrator;
    }

    public async Task<ValueResponse<CoveragesModel>> GetActiveCoveragesAsync()
    {
        var defaultPolicy = await _serviceOrchestrator.GetDefaultPolicyAsync();
        return await _coveragesService.GetActiveCoveragesAsync(defaultPolicy.PolicyId);
    }
}

/*
 * View model contract for active coverages; unlike ICoveragesService, its method takes no policy
 * argument.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;

public interface ICoveragesViewModel
{
    Task<ValueResponse<CoveragesModel>> GetActiveCoveragesAsync();
}

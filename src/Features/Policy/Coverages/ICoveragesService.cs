/*
 * Contract for fetching a policy's active coverages by its integer id.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;

public interface ICoveragesService
{
    Task<ValueResponse<CoveragesModel>> GetActiveCoveragesAsync(int policyId);
}

/*
 * Contract that answers, as a boolean ValueResponse, whether a policy has a physical damage
 * restriction for a given vehicle type string.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Moratorium;

public interface IMoratoriumService
{
    Task<ValueResponse<bool>> HasPhysicalDamageRestrictionAsync(IPolicy policy, string vehicleType);
}

/*
 * Asks the policy API whether a physical damage restriction applies to a vehicle type under a
 * given policy, and turns the reply into a boolean ValueResponse.
 */
using BusinessEntity = SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;

using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Moratorium;

public class MoratoriumService : BaseService, IMoratoriumService
{
    protected readonly IPolicyApi _policyApi;

    public MoratoriumService(IPolicyApi policyApi)
    {
        _policyApi = policyApi;
    }

    public async Task<ValueResponse<bool>> HasPhysicalDamageRestrictionAsync(IPolicy policy, string vehicleType)
    {
        // The request fixes the restriction kind to "BOTH" and takes product, state and zip code
        // from the policy. A null RatingDate is sent as DateTime's default value, and
        // ContactInformation and its HomeAddress must be non-null.
        var hasPhysicalDamageResponse = await _policyApi.HasPhysicalDamageRestrictionAsync(new BusinessEntity.Request.HasPhysicalDamageRestrictionRequest
        {
            PhysicalDamageRestriction = "BOTH",
            Product = policy.Product,
            RatingDate = policy.RatingDate.GetValueOrDefault(),
            State = policy.State,
            VehicleType = vehicleType,
            ZipCode = policy.ContactInformation.HomeAddress.ZipCode
        });

        // An invalid reply yields the shared failure response rather than a false Value.
        if (!IsValidResponse(hasPhysicalDamageResponse))
        {
            return GenericFailureResponse<ValueResponse<bool>>();
        }

        return new ValueResponse<bool>
        {
            Successful = true,
            Value = hasPhysicalDamageResponse.Content
        };

    }
}

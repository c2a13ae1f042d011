/*
 * Contract that submits an UpdateEmailAddressRequestModel and gets back an untyped
 * GenericResponse.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

public interface IUpdateEmailAddressService
{
    Task<GenericResponse> UpdateEmailAddressAsync(UpdateEmailAddressRequestModel request);
}

/*
 * Contract for saving a GeoLocationModel against a policy id and endorsement number, tagged with a
 * tracking event string.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Tracking;

public interface ITrackingService
{
    Task<GenericResponse> SaveGeoLocationAsync(int policyId, int endorsementNumber, GeoLocationModel request, string trackingEvent);
}

/*
 * Flattens a service status result, including its ETA and provider details, into one client model
 * used by both status lookups in RoadSideService.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance
{
    public class ServiceStatusResponseModel : IFromBusinessEntity<StatusResponse , CancelServiceResponseModel>
    {
        public int Time { get; set; }
        public float Distance { get; set; }
        public string TimeZone { get; set; }
        public DateTime UpdatedETATimestamp { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }

        public string CallIDX { get; set; }
        public string ServiceStatus { get; set; }



        /// <summary>
        /// Missing ETA values fall back to 0, 0.0f and default(DateTime), that is
        /// DateTime.MinValue. Eta itself is read without a null check, so it must be present, while
        /// a missing Provider just leaves Name and Phone null.
        /// </summary>
        public static  new ServiceStatusResponseModel FromBusinessEntity(StatusResponse statusResponse)
        {
            return new ServiceStatusResponseModel
            {
                Time = statusResponse.Eta.Time ?? 0,
                Distance = statusResponse.Eta.Distance ?? 0.0f,
                TimeZone = statusResponse.Eta.TimeZone,
                UpdatedETATimestamp = statusResponse.Eta.UpdatedETATimestamp ?? default(DateTime),
                Name = statusResponse?.Provider?.Name,
                Phone = statusResponse?.Provider?.Phone,
                CallIDX = statusResponse?.CallIDX,
                ServiceStatus = statusResponse?.ServiceStatus
            };
        }
    }
}

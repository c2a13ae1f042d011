using SyleVel.LorsaRio.Models.API.Rest.Events;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

public interface IEventsApi
{
    /// <summary>
    /// Submit event request, used mostly by cancel service class but it can be used by others
    /// </summary>
    /// <param name="cancelServiceRequest">Request with the event data</param>
    /// <returns>Result of the call</returns>
    [Post("/Event/AddEvent")]
    Task<ApiResponse<StatusResponse>> SubmitEventRequestAsync(EventServiceRequest cancelServiceRequest);
}

/*
 * Submits an event request through the events API via the shared call wrapper. It turns the reply
 * into a boolean value response, or into the base service's generic failure when the reply does
 * not pass its validity check.
 */
using SyleVel.LorsaRio.Models.API.Rest.Events;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Events;

public class EventsService : BaseService, IEventsService
{
    private readonly IEventsApi _eventApi;
    protected readonly IApiCallWrapper _wrap;

    public EventsService(IEventsApi eventApi, IApiCallWrapper callWrapper)
    {
        _eventApi = eventApi;
        _wrap = callWrapper;
    }

    public async Task<ValueResponse<bool>> SubmitEventRequestAsync(EventServiceRequest eventServiceRequest)
    {
        var serviceResponse = await _wrap.ExAsync(async () => await _eventApi.SubmitEventRequestAsync(eventServiceRequest));

        if (!IsValidResponse(serviceResponse))
        {
            return GenericFailureResponse<ValueResponse<bool>>();
        }

        // Successful and Messages come from the response body, while Value is the HTTP success
        // flag, so the two can disagree.
        return new()
        {
            Successful = serviceResponse.Content.Successful,
            Messages = serviceResponse.Content.Messages,
            Value = serviceResponse.IsSuccessStatusCode,
        };
    }
}

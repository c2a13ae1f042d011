/*
 * Declares submitting an event service request, with a response that carries a boolean value.
 */
using SyleVel.LorsaRio.Models.API.Rest.Events;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Events;

public interface IEventsService
{
    Task<ValueResponse<bool>> SubmitEventRequestAsync(EventServiceRequest eventServiceRequest);
}

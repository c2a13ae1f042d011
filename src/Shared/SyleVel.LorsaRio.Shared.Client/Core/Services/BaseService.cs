/*
 * Gives services shared helpers: a check that a Refit response succeeded and has content, and
 * factories for GenericResponse subtypes preset as success, or as failure with a localized generic
 * error message.
 */
using Refit;
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Core.Services
{
    public class BaseService
    {
        protected bool IsValidResponse<T>(ApiResponse<T> response)
        {
            return response != null && response.Content != null && response.IsSuccessStatusCode;
        }

        protected T GenericFailureResponse<T>()
            where T : GenericResponse, new()
        {
            var response = new T();
            response.Successful = false;
            // Requires Messages to be non-null after T's parameterless constructor runs; the
            // message text is null if the resource key is missing.
            response.Messages.Add(SharedStrings.Get("Error:Generic"));
            return response;
        }
        protected T GenericSuccessResponse<T>() where T : GenericResponse, new()
        {
            var response = new T();
            response.Successful = true;
            return response;
        }

    }
}

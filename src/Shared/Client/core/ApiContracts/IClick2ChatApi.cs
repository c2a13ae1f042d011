/*
 * Declares two Refit chat calls: availability is a POST with the request as the body, and ending a
 * session is a GET that passes chatToken as a query value.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IClick2ChatApi
    {

        [Post("/Click2Chat/ChatAvailability")]
        Task<ApiResponse<ChatAvailabilityResponse>> GetAvailabilityAsync(ChatAvailabilityRequest request);

        [Get("/Click2Chat/EndChatSession")]
        Task<ApiResponse<bool>> EndChatSessionAsync(string chatToken);
    }
}

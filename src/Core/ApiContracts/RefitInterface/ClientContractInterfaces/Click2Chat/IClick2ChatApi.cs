using SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat;
using SyleVel.RefitClient.Identity.ClientCredentials;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

/// <summary>
/// Contract for the Click2Chat Service Layer
/// </summary>
[Headers("Authorization: Bearer")]
[AccessTokenProviderType(typeof(AuthenticationApi))]
public interface IClick2ChatApi
{
    /// <summary>
    /// Get availability details of the chat.
    /// </summary>
    /// <param name="request">Requires Chat Availablity Request</param>
    [Post("/Click2Chat/GetAvailabilityAsync")]
    Task<ApiResponse<ChatAvailabilityResponse>> GetAvailabilityAsync([Body] ChatAvailabilityRequest request);

    /// <summary>
    /// End the chat session based on the chatToken.
    /// </summary> 
    /// <param name="chatToken">Token from Availability</param>
    [Post("/Click2Chat/EndChatSession")]
    Task<ApiResponse<bool>> EndChatSessionAsync([Body] string chatToken);
}

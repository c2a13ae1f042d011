using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Click2Chat;

/// <summary>
/// Contract for Click2ChatService
/// </summary>
public interface IClick2ChatService
{
    /// <summary>
    /// Gets Click2Chat API Response and converts to Model
    /// </summary>
    /// <param name="policy">Policy information from the account</param>
    /// <param name="brand">Brand key</param>
    public Task<ValueResponse<Click2ChatModel>> GetAvailabilityAsync(IPolicy policy, string brand = "ngic");

    /// <summary>
    /// Gets the Click2Chat EndChatSession API and sends token.
    /// </summary>
    public Task<GenericResponse> EndChatSessionAsync(string chatToken);
}

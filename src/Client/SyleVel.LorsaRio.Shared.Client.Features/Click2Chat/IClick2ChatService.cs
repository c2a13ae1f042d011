using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Click2Chat
{
    /// <summary>
    /// Defines a set of business logic to service Click2Chat requests
    /// </summary>
    public interface IClick2ChatService
    {
        /// <summary>
        /// Gets Click2Chat information as a configuration based on capacity and chat system availability
        /// </summary>
        /// <returns>Click2Chat Model</returns>
        Task<ValueResponse<Click2ChatModel>> GetAvailabilityAsync(IPolicy policy, string brand = "ngic");

        /// <summary>
        /// Ends the chat session
        /// </summary>
        /// <param name="chatToken"></param>
        /// <returns></returns>
        Task<GenericResponse> EndChatSessionAsync(string chatToken);
    }
}

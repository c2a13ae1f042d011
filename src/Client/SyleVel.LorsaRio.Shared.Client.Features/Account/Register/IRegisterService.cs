using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Register
{
    public interface IRegisterService
    {
        /// <summary>
        /// Performs registration validation by checking policy number, zip code, email, date of birth, and last name
        /// </summary>
        /// <param name="request"></param>
        /// <returns>a generic response representing success or failure of the validation</returns>
        Task<GenericResponse> ValidateRegistrationInfoAsync(RegisterRequestModel request);

        /// <summary>
        /// Performs registration functionality on a register request model
        /// </summary>
        /// <param name="request"></param>
        /// <returns>a generic response representing success or failure of the registration</returns>
        Task<GenericResponse> RegisterUserAsync(RegisterRequestModel request);

    }
}

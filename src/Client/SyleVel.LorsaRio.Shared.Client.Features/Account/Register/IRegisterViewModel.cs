using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Register
{
    public interface IRegisterViewModel : IBaseViewModel, IDisposable
    {
        RegisterRequestModel RequestModel { get; set; }

        void Initialize();

        /// <summary>
        /// Performs registration validation by checking policy number, zip code, email, date of birth, and last name
        /// </summary>
        /// <returns>true if validation was passes, false if validation failed</returns>
        Task<bool> ValidateRegistrationInfoAsync(string appName = "", bool allowAlternateBrand = false);

        /// <summary>
        /// Performs registration functionality on a register request model
        /// </summary>
        /// <returns>true if registration is successful, false if registration failed</returns>
        Task<bool> RegisterUserAsync(string appName = "", bool allowAlternateBrand = false);
    }
}

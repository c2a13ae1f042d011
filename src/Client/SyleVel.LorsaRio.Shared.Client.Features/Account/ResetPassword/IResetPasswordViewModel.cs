/*
 * View model contract for resetting a password. It holds the request model and exposes reset and
 * check steps that return bool results, and it is IDisposable so its owner can release it.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword
{
    public interface IResetPasswordViewModel : IBaseViewModel, IDisposable
    {
        ResetPasswordRequestModel RequestModel { get; set; }

        void Initialize();

        Task<bool> ResetPasswordAsync(string appName = "");
        Task<bool> CheckForMultipleAccounts();
        Task<bool> GetResetFailureReason();
    }
}

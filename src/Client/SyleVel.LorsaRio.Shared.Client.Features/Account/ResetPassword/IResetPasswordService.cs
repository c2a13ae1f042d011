/*
 * Contract for the password reset service. It covers checking registration info, checking whether
 * a policy number has multiple accounts, and performing the reset itself.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword
{
    public interface IResetPasswordService
    {
        Task<GenericResponse> ResetPasswordAsync(ResetPasswordRequestModel request);
        /// <summary>
        /// The bool inside the ValueResponse carries the multiple-account result.
        /// </summary>
        Task<ValueResponse<bool>> CheckForMultipleAccounts(string PolicyNumber);
        Task<GenericResponse> ValidateRegistrationInfoAsync(ResetPasswordRequestModel request);
    }
}

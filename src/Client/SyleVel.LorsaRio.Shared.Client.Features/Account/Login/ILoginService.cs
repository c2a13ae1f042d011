using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    /// <summary>
    /// Defines a set of business logic to service login requests
    /// </summary>
    public interface ILoginService
    {
        /// <summary>
        /// Attempts to login the user based on a policy number and password provided in the request
        /// </summary>
        /// <returns>a generic response representing success or failure</returns>
        Task<GenericResponse> LoginUserAsync(LoginRequestModel request);
        Task<GenericResponse> LoginQuickPayAsync(QuickPayLoginRequestModel request);
        Task<GenericResponse> LoginQuickDocsAsync(QuickPayLoginRequestModel request);

        Task<GenericResponse> SingleSignOnAsync(SingleSignOnRequestModel request);

        Task<GenericResponse> SingleSignOnQuickPayAsync(SingleSignOnRequestModel request);

        Task<GenericResponse> LoginAsInsuredAsync(SingleSignOnRequestModel request);

        /// <summary>
        /// Returns the link that is the auto login to the policy requested
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ValueResponse<SyleVel.LorsaRio.Models.BusinessEntity.Account.Response.GetDirectAutoLoginResponse>> GetDirectAutoLoginUrlAsync(
            SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.LoginDirectAutoRequest request);
        /// <summary>
        /// Decrypts the password
        /// </summary>
        /// <param name="encodedPassword"></param>
        /// <returns></returns>
        Task<string> DecryptPasswordAsync(string encodedPassword);
    }
}

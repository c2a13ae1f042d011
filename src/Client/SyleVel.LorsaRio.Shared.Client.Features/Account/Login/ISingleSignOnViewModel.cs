/*
 * View model contract for three single sign-on flows, each taking a SingleSignOnRequestModel and
 * returning a bool result.
 */
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public interface ISingleSignOnViewModel
    {
        Task<bool> SingleSignOnAsync(SingleSignOnRequestModel request);

        Task<bool> SingleSignOnQuickPayAsync(SingleSignOnRequestModel request);

        Task<bool> LoginAsInsuredAsync(SingleSignOnRequestModel request);

    }
}

/*
 * Contract for finding the user name tied to a policy number, wrapped in a ValueResponse.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Lookup
{
    public interface IAccountLookupService
    {
        Task<ValueResponse<string>> GetUserNameByPolicyNumberAsync(string policyNumber);
    }
}

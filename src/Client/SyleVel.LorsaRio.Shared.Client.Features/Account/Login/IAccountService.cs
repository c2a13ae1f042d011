/*
 * Contract for a service that turns a raw password into its encrypted string form asynchronously.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public interface IAccountService
    {
        Task<string> EncryptPasswordAsync(string rawPassword);
    }
}

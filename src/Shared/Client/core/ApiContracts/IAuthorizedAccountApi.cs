/*
 * A one-method Refit contract that posts a password as the request body and gets back a string.
 */
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IAuthorizedAccountApi
    {
        [Post("/Account/EncryptPasswordAsString")]
        Task<string> EncryptPasswordAsync([Body] string password);
    }
}

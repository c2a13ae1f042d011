/*
 * One Refit GET that returns the bare string, so error statuses throw ApiException.
 */
using Refit;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IAuthorizedAccountApi
    {
        [Get("/Account/EncryptPasswordAsString")]
        Task<string> EncryptPasswordAsync(string password);
    }
}

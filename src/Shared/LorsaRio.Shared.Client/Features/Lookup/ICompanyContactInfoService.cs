/*
 * Declares looking up a company contact number string by rate manual value.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Lookup
{
    public interface ICompanyContactInfoService
    {
        Task<ValueResponse<string>> Get(int rateManual);
    }
}

using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.StateManagement
{
    /// <summary>
    /// Defines a set of actions for storing client state
    /// </summary>
    public interface IStateManager
    {
        Task<bool> HasKeyAsync(string key);

        Task<T> GetAsync<T>(string key);

        Task SetAsync(string key, object value);

        Task DeleteAsync(string key);

        Task ClearAsync();
    }
}

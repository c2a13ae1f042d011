/*
 * Keeps keyed state objects in a dictionary for the life of the instance and exposes them through
 * Task-returning methods that finish synchronously. Only SetAsync takes the semaphore; reads,
 * deletes and clears do not take it.
 */
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.StateManagement
{
	public class InMemoryStateManager : IStateManager
	{
		protected Dictionary<string, object> State { get; set; } = new Dictionary<string, object>();
        private readonly ILogger _logger;

        public InMemoryStateManager(ILogger<InMemoryStateManager> logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// The count of one lets a single setter run at a time, and Wait blocks the calling thread
        /// rather than awaiting.
        /// </summary>
        private SemaphoreSlim _setterSemaphore = new SemaphoreSlim(1, 1);

		public Task<bool> HasKeyAsync(string key)
		{
			var keyExists = false;
			if (!string.IsNullOrEmpty(key))
			{
				keyExists = State.ContainsKey(key);
			}

			return Task.FromResult(keyExists);
		}

		public Task DeleteAsync(string key)
		{
			if (!string.IsNullOrEmpty(key))
			{
				State.Remove(key);
			}
            return Task.CompletedTask;
        }
		public Task<T> GetAsync<T>(string key)
        {
            // A null or empty key is logged and then looked up as the empty string, which SetAsync
            // never stores, so the result is default(T).
            if (string.IsNullOrEmpty(key))
            {
                key = string.Empty;
                _logger.LogError("InMemoryStateManager getter requested an empty key");
            }
            // A stored value of another type makes the cast throw InvalidCastException.
            var requestedValue = State.ContainsKey(key) ? (T)State[key] : default(T);

            return Task.FromResult(requestedValue);
        }

        public Task SetAsync(string key, object value)
        {
            _setterSemaphore.Wait();
            try
            {
                // A null or empty key is rejected here and only logged, not thrown to the caller.
                // A key of only spaces passes this check and is stored.
                if (string.IsNullOrEmpty(key))
                    throw new Exception();
                if (State.ContainsKey(key))
                {
                    State[key] = value;
                }
                else
                {
                    State.Add(key, value);
                }
            }
            catch (Exception ex)
            {
                // The log labels a null key "NULL" and a blank one "EMPTY STRING" so the failing
                // key stays visible.
                key ??= "NULL";
                key = (key.Trim() == string.Empty) ? "EMPTY STRING" : key;
                _logger.LogError(ex, "InMemoryStateManager failed to set key: " + key);
            }
            finally
            {
                _setterSemaphore.Release();
            }
            return Task.CompletedTask;
        }

        public Task ClearAsync()
        {
            State.Clear();
            return Task.CompletedTask;
        }
    }
}

/*
 * Runs API calls through optional Polly retry policies and decides what happens on final failure.
 * The constructor reads configuration first, then builds both policies with the retry count it
 * found. ExAsync picks the fast policy, the slow policy or a direct call. Any exception that
 * remains is rethrown or logged as critical, and the generic overload then returns null.
 */
using Polly;
using Polly.Retry;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

namespace SyleVel.LorsaRio.Shared.Client.Core.Services
{
    public class ApiCallWrapper : IApiCallWrapper
    {
        /// <summary>
        /// With the default of three retries, the slow policy waits 1 s, 2 s and 3 s before retries
        /// one to three, so one call can run four times over about six seconds; the fast policy
        /// waits 1 s before each retry.
        /// </summary>
        private readonly AsyncRetryPolicy _networkpolicySlow;
        private readonly AsyncRetryPolicy _networkpolicyFast;
        private readonly ILogger _logger;

        /// <summary>
        /// These defaults hold only when the Resiliency section is absent: no retries and always
        /// rethrow. If the section exists, each missing key falls back to false, false and 1
        /// instead.
        /// </summary>
        private bool _optIn = false;
        private bool _throwExceptionsByDefault = true;
        private int _retryAttempts = 3;

        public ApiCallWrapper(IConfiguration configuration, ILogger<IApiCallWrapper> logger)
        {
            // This must run before the policies are built, because they capture _retryAttempts at
            // construction.
            CheckIfWeOptedIn(configuration);

             _networkpolicySlow = Policy.Handle<Exception>()
                .WaitAndRetryAsync(retryCount: _retryAttempts, retry => TimeSpan.FromSeconds(retry), onRetry: LogAsyncError);
            _networkpolicyFast = Policy.Handle<Exception>()
                .WaitAndRetryAsync(retryCount: _retryAttempts, retry => TimeSpan.FromSeconds(1), onRetry: LogAsyncError);
            _logger = logger;
        }

        private void LogAsyncError(Exception ex, TimeSpan timeSpan, int retryNumber, Context context) { }

        private void LogFinalError(Exception ex, bool throwExceptions, int callerLineNo, string callerName)
        {
            // When the default is true, every failure is rethrown whatever the caller passed. The
            // caller's flag matters only when configuration sets the default to false.
            if (throwExceptions || _throwExceptionsByDefault)
            {
                throw ex;
            }

            const string message = "Unrecoverable API error.  API was called from {0}() on line {1}.  The error message was: {2}";
            callerName = string.IsNullOrEmpty(callerName) ? "Unknown" : callerName;
            var wholeMessage = string.Format(message, callerName, callerLineNo, ex.Message);
            _logger.LogCritical(ex, wholeMessage);
        }

        // Codify policy configuration from the JSON file.  Default to no retries. 
        private void CheckIfWeOptedIn(IConfiguration configuration)
        {
            // A present value that is not a valid bool or int makes Parse throw, so construction
            // of the wrapper fails.
            var configSection = configuration.GetSection("ApiClient.ILorsaRioClient")?.GetSection("Resiliency");

            if (configSection is not null && configSection.Exists())
            {
                var optIn = configSection?.GetSection("AllowRetry");
                _optIn = optIn is not null && optIn.Exists() && Boolean.Parse((string)optIn.Value);

                var throwByDefault = configSection?.GetSection("ThrowExceptionsByDefault");
                _throwExceptionsByDefault = throwByDefault is not null && throwByDefault.Exists() && Boolean.Parse((string)throwByDefault.Value);

                var attempts = configSection?.GetSection("RetryCount");
                _retryAttempts = attempts is not null && attempts.Exists() ? Int32.Parse((string)attempts.Value) : 1;
            }
        }

        /// <summary>
        /// The class constraint lets the method fall back to null when a failure is logged rather
        /// than thrown, so callers must handle a null result.
        /// </summary>
        public async Task<TResult> ExAsync<TResult>(Func<Task<TResult>> func,
                                           bool retryOnException = true, bool throwExceptions = false, bool isOnSlowNetwork = false,
                                           [CallerLineNumber] int callerLineNo = 0, [CallerMemberName] string callerName = "") where TResult : class
        {
            TResult res = null;
            try
            {
                // Retries happen only when configuration opts in and the caller allows them;
                // otherwise the function runs exactly once.
                if (_optIn && retryOnException)
                {
                    if (isOnSlowNetwork)
                    {
                        res = await _networkpolicySlow.ExecuteAsync(func);
                    }
                    else
                    {
                        res = await _networkpolicyFast.ExecuteAsync(func);
                    }
                }
                else
                {
                    res = await func.Invoke();
                }
            }
            catch (Exception e)
            {
                LogFinalError(e, throwExceptions, callerLineNo, callerName);
            }

            return res;
        }

        public async Task ExAsync(Func<Task> func, bool retryOnException = true, bool throwExceptions = false,
                bool isOnSlowNetwork = false, [CallerLineNumber] int callerLineNo = 0, [CallerMemberName] string callerName = "")
        {
            try
            {
                if (_optIn && retryOnException)
                {
                    if (isOnSlowNetwork)
                    {
                        await _networkpolicySlow.ExecuteAsync(func);
                        return;
                    }
                    await _networkpolicyFast.ExecuteAsync(func);
                    return;
                }
                await func.Invoke();
                return;
            }
            catch (Exception e)
            {
                LogFinalError(e, throwExceptions, callerLineNo, callerName);
            }
        }
    }
}

/*
 * Runs an asynchronous API call through one wrapper, with a second overload for calls that return
 * a reference-type result. retryOnException defaults to true, and throwExceptions and
 * isOnSlowNetwork to false. The caller-info attributes fill callerLineNo and callerName at each
 * call site.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
    public interface IApiCallWrapper
    {
        Task ExAsync(
            Func<Task> func,
            bool retryOnException = true,
            bool throwExceptions = false,
            bool isOnSlowNetwork = false,
            [CallerLineNumber] int callerLineNo = 0,
            [CallerMemberName] string callerName = "");

        Task<TResult> ExAsync<TResult>(
            Func<Task<TResult>> func,
            bool retryOnException = true,
            bool throwExceptions = false,
            bool isOnSlowNetwork = false,
            [CallerLineNumber] int callerLineNo = 0,
            [CallerMemberName] string callerName = "") where TResult : class;
    }
}

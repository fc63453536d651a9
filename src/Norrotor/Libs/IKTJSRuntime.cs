/*
 * Declares a wrapper for calling browser script functions by identifier, in blocking and awaitable
 * forms, with or without a result, and optionally with a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Gallelin.Norrotor.Libs
{
    public interface IKTJSRuntime
    {
        #region Properties
        int TimeoutMilliseconds { get; } 
        #endregion

        #region Method In Interface
        T Invoke<T>(string identifier, params object[] args);
        void InvokeVoid(string identifier, params object[] args);
        Task<T> InvokeAsync<T>(string identifier, params object[] args);
        Task InvokeVoidAsync(string identifier, params object[] args);
        /// <summary>
        /// The token comes before the params array, so every script argument must follow it.
        /// </summary>
        Task<T> InvokeAsyncWithToken<T>(string identifier, CancellationToken token, params object[] args);
        Task InvokeVoidAsyncWithToken(string identifier, CancellationToken token, params object[] args);
        #endregion
    }
}

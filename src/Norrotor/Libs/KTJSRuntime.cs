/*
 * Wraps the JS runtime so that script calls can be retried while the page is still getting ready.
 * InvokeAsync and InvokeVoidAsync call the in-process runtime synchronously. On any exception they
 * wait 100 ms and try again, recursing until the total wait passes TimeoutMilliseconds, and then
 * rethrow the last error. Invoke and InvokeVoid make a single synchronous attempt. The token
 * variants go through the asynchronous runtime once, with no retry.
 */
using Microsoft.JSInterop;

namespace Gallelin.Norrotor.Libs
{
    /**
     * Decorator around the Microsoft.JSInterop.IJSRuntime interface that allows it to retry a call when the InvokeVoid was called prematurely.
     */
    public class KTJSRuntime : IKTJSRuntime
    {
        private readonly IJSRuntime _js;

        /** 
         * The number of milliseconds to wait each time for the DOM element to be ready. 
         * Default is 10 seconds.
         */
        public int TimeoutMilliseconds { get; set; } = 10000;

        public KTJSRuntime(IJSRuntime js)
        {
            _js = js;
        }

        public T Invoke<T>(string identifier, params object[] args)
        {
            return ((IJSInProcessRuntime)_js).Invoke<T>(identifier, args);
        }

        public async Task<T> InvokeAsync<T>(string identifier, params object[] args)
        {
            return await DoInvokeAsync<T>(0, identifier, args);
        }

        public async Task<T> InvokeAsyncWithToken<T>(string identifier, CancellationToken token, params object[] args)
        {
            return await _js.InvokeAsync<T>(identifier, token, args);
        }

        public async Task InvokeVoidAsync(string identifier, params object[] args)
        {
            await DoInvokeVoidAsync(0, identifier, args);
        }

        public async Task InvokeVoidAsyncWithToken(string identifier, CancellationToken token, params object[] args)
        {
            await _js.InvokeVoidAsync(identifier, token, args);
        }

        public void InvokeVoid(string identifier, params object[] args)
        {
            ((IJSInProcessRuntime)_js).InvokeVoid(identifier, args);
        }

        /// <summary>
        /// waitedMilliseconds is the time already spent waiting. Each failure adds 100 before the
        /// comparison, so the call succeeds or throws within TimeoutMilliseconds plus one attempt.
        /// </summary>
        private async Task DoInvokeVoidAsync(int waitedMilliseconds, string identifier, params object[] args)
        {
            try
            {
                ((IJSInProcessRuntime)_js).InvokeVoid(identifier, args);
            }
            catch
            {
                waitedMilliseconds += 100;
                // With TimeoutMilliseconds at 0 or below, the first failure is rethrown
                // immediately and there is no delay.
                if (waitedMilliseconds <= TimeoutMilliseconds)
                {
                    await Task.Delay(100);
                    // Each retry is a new recursive call. The stack depth grows by one frame per
                    // 100 ms of waiting.
                    await DoInvokeVoidAsync(waitedMilliseconds, identifier, args);
                }
                else
                    throw;
            }
        }

        private async Task<T> DoInvokeAsync<T>(int waitedMilliseconds, string identifier, params object[] args)
        {
            try
            {
                return ((IJSInProcessRuntime)_js).Invoke<T>(identifier, args);
            }
            catch
            {
                waitedMilliseconds += 100;
                if (waitedMilliseconds <= TimeoutMilliseconds)
                {
                    await Task.Delay(100);
                    return await DoInvokeAsync<T>(waitedMilliseconds, identifier, args);
                }
                else
                    throw;
            }
        }
    }
}

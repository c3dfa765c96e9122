/*
 * Runs an async function on the UI thread from any thread and hands its result or exception back
 * through a task the caller can await.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public static class DeviceHelper
    {
        public static Task<T> BeginInvokeOnMainThreadAsync<T>(Func<Task<T>> action)
        {
            TaskCompletionSource<T> tcs = new TaskCompletionSource<T>();

            // BeginInvokeOnMainThread only queues the work, so tcs is what lets the caller wait
            // for the async body to end.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    T result = await action();
                    tcs.SetResult(result);
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            });

            return tcs.Task;
        }
    }
}

// Stands in for Xamarin.Essentials.MainThread: the caller's thread is the main thread, so work runs
// inline (an exception ends up in the returned task, as it would on the main thread).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static Task InvokeOnMainThreadAsync(Action action)
        {
            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            try
            {
                return Task.FromResult(func());
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) => funcTask();

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask) => funcTask();
    }
}

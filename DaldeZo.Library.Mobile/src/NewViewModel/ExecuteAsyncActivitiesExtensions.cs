/*
 * Shows a busy message on the shared `AppCommonActivityViewModel.Current` while an async operation
 * runs. Each overload sets `OnGoingActivityMessage` before awaiting and clears it in `finally`, so
 * it is cleared even when the work throws. The `Task` overloads wrap an already-started task in a
 * lambda and reuse the `Func` overloads.
 */
using System;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    public static class ExecuteAsyncActivitiesExtensions
    {
        public static async Task ExecuteAsyncWithMessage(this Func<Task> execute, string message)
        {
            try
            {
                AppCommonActivityViewModel.Current.OnGoingActivityMessage = message;
                await execute();
            }
            finally
            {
                // Resets to null rather than restoring an earlier message, so a nested call clears
                // the outer call's message when it finishes.
                AppCommonActivityViewModel.Current.OnGoingActivityMessage = null;
            }
        }

        public static async Task<T> ExecuteAsyncWithMessage<T>(this Func<Task<T>> execute, string message)
        {
            try
            {
                AppCommonActivityViewModel.Current.OnGoingActivityMessage = message;
                return await execute();
            }
            finally
            {
                AppCommonActivityViewModel.Current.OnGoingActivityMessage = null;
            }
        }

        /// <summary>
        /// The task is already running when passed in, so the message appears only from this call
        /// onward.
        /// </summary>
        public static Task<T> ExecuteAsyncWithMessage<T>(this Task<T> execute, string message)
        {
            return new Func<Task<T>>(async () =>
                {
                    return await execute;
                })
                .ExecuteAsyncWithMessage(message);
        }

        public static Task ExecuteAsyncWithMessage(this Task execute, string message)
        {
            return new Func<Task>(async () =>
                {
                    await execute;
                })
                .ExecuteAsyncWithMessage(message);
        }
    }
}

using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Com.Tallatra.Kaas.Library;
using Object = Java.Lang.Object;

namespace FenteVel.Mobile.Android.Kaas
{
    /// <summary>
    /// Turns the key kit's success and failure callbacks into a Task; the first outcome wins and
    /// later ones are ignored by the Try calls.
    /// </summary>
    public abstract class DelegatingListenerBase<TResult> : Object, ICallback where TResult : Object
    {
        private readonly TaskCompletionSource<TResult> _taskCompletionSource;

        protected DelegatingListenerBase(CancellationToken cancellationToken)
        {
            _taskCompletionSource = new TaskCompletionSource<TResult>();

            // The registration is never disposed, so the token keeps the callback until it is
            // cancelled or collected.
            cancellationToken.Register(() => _taskCompletionSource.TrySetCanceled());
        }

        public Task<TResult> Task => _taskCompletionSource.Task;

        public void OnFailure(Java.Lang.Throwable p0)
        {
            // A failure without an inner exception is passed on as the throwable itself; a null
            // throwable becomes a SystemException with an empty message.
            _taskCompletionSource.TrySetException(p0?.InnerException ?? p0 ?? new System.SystemException(p0?.Message ?? string.Empty));
        }

        public void OnSuccess(Object result)
        {
            // A null result or one of another Java type will not yield a usable TResult.
            _taskCompletionSource.TrySetResult(result.JavaCast<TResult>());
        }
    }
}

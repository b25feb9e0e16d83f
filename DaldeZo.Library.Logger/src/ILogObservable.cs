/*
 * Declares a log source that observers subscribe to, with one async method per level plus Log,
 * which takes a ready LogInfo.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DaldeZo.Library.Logger
{
    public interface ILogObservable
    {
        /// <summary>
        /// Subscribe hands back an IDisposable, while Unsubscribe is a separate method that takes
        /// the same observer.
        /// </summary>
        IDisposable Subscribe(ILogObserver observer);
        void Unsubscribe(ILogObserver observer);
        Task Trace(string info, string additionalData = null);
        /// <summary>
        /// The Caller attributes let C# fill in the calling member name, file path and line number
        /// when the caller omits them. Trace and Warning do not take these parameters.
        /// </summary>
        Task Debug(string info, string additionalData = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
        Task Info(string info, string additionalData = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
        Task Warning(string info, string additionalData = null);
        Task Error(string info, string additionalData = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
        /// <summary>
        /// In the exception variants info comes last, after the caller-info parameters. A third
        /// positional string would land in memberName, so pass info by name.
        /// </summary>
        Task ErrorException(Exception exception, string additionalData = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0, string info = "");
        Task Fatal(string info, string additionalData = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
        Task FatalException(Exception exception, string additionalData = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0, string info = "");
        Task Log(LogInfo logInfo);
    }
}

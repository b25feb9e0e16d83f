/*
 * Supplies the Android side of the shared crash reporter: where the fatal log file lives and how
 * an unhandled exception is recorded.
 */
namespace FenteVel.Mobile.Android.ErrorHandler
{
    using DaldeZo.Library.Mobile.ErrorHandler;
    using System;

    public class CrashReport : CrashReportBase
    {
        protected override string GetFatalLogPath()
        {
            var path = "Fatal.log";

            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), path);
        }

        protected override void LogUnhandledException(Exception exception)
        {
            // Any error while logging is swallowed, so recording one crash cannot raise a second
            // exception.
            try
            {
                string exceptionLog = WriteFatalLog(exception);
                global::Android.Util.Log.Error("Crash Report", exceptionLog);
            }
            catch
            { }
        }
    }
}

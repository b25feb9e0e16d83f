/*
 * Adapts the library's ILogger interface so that every call carrying a Java throwable reports it
 * to App Center Crashes as a handled error, whatever its level, while calls with only a message
 * and arguments are dropped.
 */
using System;
using Microsoft.AppCenter.Crashes;
using Com.Tallatra.Kaas.Logging;

namespace FenteVel.Mobile.Android.Kaas
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets the Java library hold this instance and call it through
    /// its ILogger interface.
    /// </summary>
    public class CustomLogger : Java.Lang.Object, ILogger
    {
        /// <summary>
        /// Message-only overloads, here and for every other level, write nothing anywhere; the tag,
        /// format string and arguments are discarded.
        /// </summary>
        public void D(string tag, string message, params Java.Lang.Object[] args)
        {
        }

        /// <summary>
        /// The tag is ignored and only the throwable is tracked, so errors reported at debug level
        /// appear in Crashes exactly like those logged with E or Wtf.
        /// </summary>
        public void D(string tag, Java.Lang.Throwable t)
        {
            Crashes.TrackError(t);
        }

        /// <summary>
        /// The message and its arguments are not attached to the tracked error; only the throwable
        /// reaches Crashes.
        /// </summary>
        public void D(string tag, Java.Lang.Throwable t, string message, params Java.Lang.Object[] args)
        {
            Crashes.TrackError(t);
        }

        public void E(string tag, string message, params Java.Lang.Object[] args)
        {
        }

        public void E(string tag, Java.Lang.Throwable t)
        {
            Crashes.TrackError(t);
        }

        public void E(string tag, Java.Lang.Throwable t, string message, params Java.Lang.Object[] args)
        {
            Crashes.TrackError(t);
        }

        public void I(string tag, string message, params Java.Lang.Object[] args)
        {
        }

        public void I(string tag, Java.Lang.Throwable t)
        {
            Crashes.TrackError(t);
        }

        public void I(string tag, Java.Lang.Throwable t, string message, params Java.Lang.Object[] args)
        {
            Crashes.TrackError(t);
        }

        public void V(string tag, string message, params Java.Lang.Object[] args)
        {
        }

        public void V(string tag, Java.Lang.Throwable t)
        {
            Crashes.TrackError(t);
        }

        public void V(string tag, Java.Lang.Throwable t, string message, params Java.Lang.Object[] args)
        {
            Crashes.TrackError(t);
        }

        public void W(string tag, string message, params Java.Lang.Object[] args)
        {
        }

        public void W(string tag, Java.Lang.Throwable t)
        {
            Crashes.TrackError(t);
        }

        public void W(string tag, Java.Lang.Throwable t, string message, params Java.Lang.Object[] args)
        {
            Crashes.TrackError(t);
        }

        public void Wtf(string tag, string message, params Java.Lang.Object[] args)
        {
        }

        public void Wtf(string tag, Java.Lang.Throwable t)
        {
            Crashes.TrackError(t);
        }

        public void Wtf(string tag, Java.Lang.Throwable t, string message, params Java.Lang.Object[] args)
        {
            Crashes.TrackError(t);
        }
    }
}

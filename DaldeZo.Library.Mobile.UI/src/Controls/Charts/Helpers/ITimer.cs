using System;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts.Helpers
{
    /// <summary>
    /// Defines various functions like delayed execution or recurring functions.
    /// </summary>
    public interface ITimer
    {
        /// <summary>
        /// Defines a recurring action that is executed at a regular interval. If the action returns
        /// false, the action is not called again.
        /// </summary>
        /// <param name="interval">Interval in which the action should be called as long as it is running.</param>
        /// <param name="step">Action to execute at regular interval. Return false to stop the recurring action.</param>
        void Start(TimeSpan interval, Func<bool> step);
    }
}

/*
 * Registers the debug date picker page view model and both calendar picker view models as
 * transient dependencies, so each resolve creates a new instance.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Common.Debug
{
    public class DebugModule : ModuleBase
    {
        #region Constructor

        public DebugModule()
        {
            DependencyDefinitions.AddTransient<DateTimePickerElementsPageViewModel>();
            DependencyDefinitions.AddTransient<CalendarDateTimePickerPageViewModel>();
            DependencyDefinitions.AddTransient<CalendarDateTimeRangePickerPageViewModel>();
        }
        #endregion
    }
}

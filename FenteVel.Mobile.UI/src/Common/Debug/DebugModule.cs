/*
 * Adds UI registrations on top of the shared debug module for date/time picker test pages. The
 * constructor registers two pages as transient dependencies and maps three page and view-model
 * pairs to string navigation keys.
 */
using FenteVel.Mobile.UI.Common.DateTimePicker;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Module;
using FenteVel.Mobile.Common.Debug;
using FenteVel.Mobile.Common.DateTimePicker;

namespace FenteVel.Mobile.UI.Common.Debug
{
    public class DebugModule : FenteVel.Mobile.Common.Debug.DebugModule, IUiModule, IDefinition
    {
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new();

        public DebugModule()
        {
            // DependencyDefinitions is inherited from the base debug module.
            DependencyDefinitions.AddTransient<DateTimePickerElementsPage>();
            DependencyDefinitions.AddTransient<CalendarDateTimePickerPage>();

            // Each string is the key for its page, with its view model paired by type.
            NavigationDefinitions.AddNavigation<DateTimePickerElementsPage, DateTimePickerElementsPageViewModel>("DateTimePickerElements");
            NavigationDefinitions.AddNavigation<CalendarDateTimePickerPage, CalendarDateTimePickerPageViewModel>("CalendarDateTimePicker");
            NavigationDefinitions.AddNavigation<CalendarDateTimeRangePickerPage, CalendarDateTimeRangePickerPageViewModel>("CalendarDateTimeRangePicker");
        }

        /// <summary>
        /// Always null, so no dialogs are declared here.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions => null;
    }
}

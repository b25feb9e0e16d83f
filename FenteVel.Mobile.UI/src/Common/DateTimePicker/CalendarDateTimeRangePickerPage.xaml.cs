/*
 * Code-behind that only loads the page's compiled XAML and fixes its view model type through the
 * generic base page.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.i18n;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarDateTimeRangePickerPage : NavigationBarPage<CalendarDateTimeRangePickerPageViewModel>
    {
        public CalendarDateTimeRangePickerPage()
        {
            // Builds the XAML-declared elements, so code that uses named elements must come after
            // this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for an ahead-of-time compiled XAML page that derives from the navigation bar page
 * base, typed with IDateTimePickerPageViewModel, and only loads its markup.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.UI.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.UI.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateTimePickerPage : NavigationBarPage<IDateTimePickerPageViewModel>
    {
        public DateTimePickerPage()
        {
            // Builds the elements declared in the XAML, so they are not available before this call
            // returns.
            InitializeComponent();
        }
    }
}

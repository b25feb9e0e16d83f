using FenteVel.Mobile.UI.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.UI.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarDateTimePickerPage : NavigationBarPage<Mobile.Common.DateTimePicker.CalendarDateTimePickerPageViewModel>
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Creates a new CalendarDateTimePickerPage instance.
        /// </summary>
        public CalendarDateTimePickerPage()
        {
            // initializations
            this.InitializeComponent();
        }

        #endregion
    }
}

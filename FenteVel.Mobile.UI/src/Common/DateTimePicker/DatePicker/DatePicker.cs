/*
 * Declares a XAML-compiled date picker view typed to DatePickerViewModel through ViewBase, whose
 * constructor builds its layout from the paired XAML.
 */
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.DatePicker
{
    using DaldeZo.Library.Mobile.UI.NewViews;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DatePicker : ViewBase<DatePickerViewModel> {
        public DatePicker() {
            // Builds the controls declared in the XAML partial, so named elements exist only after
            // this call.
            this.InitializeComponent();
        }
    }
}

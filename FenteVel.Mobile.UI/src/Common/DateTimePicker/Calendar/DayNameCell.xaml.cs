/*
 * Code-behind for the compiled XAML cell that DayDataTemplateSelector uses for
 * DayNameCellObservable items; it only loads its markup.
 */
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{ 
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DayNameCell
    {
        public DayNameCell()
        {
            InitializeComponent();
        }
    }
}

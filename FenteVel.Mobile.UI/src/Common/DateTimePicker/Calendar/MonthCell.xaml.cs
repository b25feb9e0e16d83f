/*
 * A cell view whose content is declared in compiled XAML, typed to MonthCellObservable through the
 * CellBase generic argument.
 */
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MonthCell : CellBase<MonthCellObservable>
    {
        public MonthCell() => InitializeComponent();
    }
}

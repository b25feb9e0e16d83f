/*
 * Declares a list cell whose layout comes from XAML compiled at build time, typed through its base
 * class to a time-element observable.
 */
namespace FenteVel.Mobile.UI.Common.DateTimePicker.TimePicker {
[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
public partial class TimeElementCell : global::DaldeZo.Library.Mobile.UI.NewViews.CellBase<global::FenteVel.Mobile.Common.DateTimePicker.TimePicker.ITimeElementCellObservable> {
    
    public TimeElementCell() {
        // Builds the XAML-defined controls; without this call the cell's elements are never
        // created.
        this.InitializeComponent();
    }
}
}

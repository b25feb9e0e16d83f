/*
 * Declares a Xamarin.Forms cell whose layout is compiled from XAML and whose generic CellBase base
 * is typed to NewBookingVehicleCellObservable.
 */
using FenteVel.Mobile.Features.NewBooking.VehicleSelection;

using FenteVel.Mobile.UI.Feature.Vehicle.Options;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehicleSelection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewBookingVehicleCell : DaldeZo.Library.Mobile.UI.NewViews.CellBase<NewBookingVehicleCellObservable>
    {
        /// <summary>
        /// InitializeComponent loads the XAML-declared layout; without this call the cell's
        /// controls would not be created.
        /// </summary>
        public NewBookingVehicleCell() => InitializeComponent();
    }
}

/*
 * Code-behind for an itinerary step cell, typed to ItineraryStepCellObservable through CellBase,
 * whose layout comes from compiled XAML.
 */
using FenteVel.Mobile.Common.Itinerary;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Itinerary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItineraryStepCell : CellBase<ItineraryStepCellObservable>
    {
        public ItineraryStepCell()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}

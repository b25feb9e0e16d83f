/*
 * Code-behind for a compiled-XAML cell, typed through CellBase with
 * CarpoolingDetourToleranceCellObservable, whose constructor only loads its markup.
 */
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.NewViews;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.Features.MyCarpoolingPreferences;

namespace FenteVel.Mobile.UI.Feature.MyCarpoolingPreferences
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolingDetourToleranceCell : CellBase<CarpoolingDetourToleranceCellObservable>
    {
        public CarpoolingDetourToleranceCell()
        {
            // Builds the controls declared in the matching XAML, so named elements stay null until
            // this runs.
            InitializeComponent();
        }
    }
}

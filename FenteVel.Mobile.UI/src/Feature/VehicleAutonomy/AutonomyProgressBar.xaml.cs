/*
 * Code-behind for a XAML-defined view deriving from ContentViewBase, whose markup is compiled at
 * build time and loaded when constructed.
 */
using System.Runtime.CompilerServices;
using FenteVel.Mobile.Features.VehicleAutonomy;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.VehicleAutonomy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutonomyProgressBar : ContentViewBase
    {
        public AutonomyProgressBar()
        {
            // Builds the elements declared in the paired XAML; named elements are not usable
            // before this call returns.
            InitializeComponent();
        }
    }
}

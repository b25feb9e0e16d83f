/*
 * Code-behind for the EFleet content view; the constructor only builds the XAML-declared visual
 * tree.
 */
using FenteVel.Constant;
using FenteVel.Mobile.Features.EFleet;
using FenteVel.Resource;
using FenteVel.Text;
using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.EFleet
{
    public partial class EFleetView : ContentViewBase
    {
        public EFleetView()
        {
            InitializeComponent();
        }
    }
}

using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    /// <summary>
    /// View to show details of the booking
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DurationView : ViewBase
    {
        #region Constructor

        /// <summary>
        /// Empty constructor
        /// </summary>
        public DurationView() => InitializeComponent();

        #endregion
    }
}

/*
 * Code-behind for a XAML view compiled at build time, derived from ViewBase over
 * TimeElementCarouselViewModel, and adding no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using DaldeZo.Library.Mobile.UI.NewViews;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.TimePicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimeElementCarousel : ViewBase<TimeElementCarouselViewModel>
    {
        public TimeElementCarousel()
        {
            // Builds the controls declared in the XAML, so named elements stay null until this
            // call.
            InitializeComponent();
        }
    }
}

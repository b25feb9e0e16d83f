/*
 * Slides and fades this panel in from the right or out to the right, following the bound view
 * model's IsNextBookingExist flag. It starts offscreen, listens to property changes once that view
 * model becomes its binding context, and runs one combined animation each time the flag changes.
 */
using FenteVel.Mobile.Features.Bookings.CurrentBooking;
using DaldeZo.Library.Notify;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CurrentBookingView : Grid
    {
        public CurrentBookingView()
        {
            InitializeComponent();
            // Starts shifted right by the main display's width, so it stays hidden until the flag
            // first turns true.
            TranslationX = DeviceDisplay.MainDisplayInfo.Width;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is CurrentBookingViewModel viewModel)
            {

                viewModel.PropertyChanged += OnPropertyChanged;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CurrentBookingViewModel viewModel = (CurrentBookingViewModel)BindingContext;

            if (e.PropertyName == nameof(viewModel.IsNextBookingExist))
            {
                Animation stickyAnimation = new Animation();

                // When showing, opacity goes from 0 to 1 in the first tenth of the run. When
                // hiding, it goes from 1 to 0 in the last tenth. The slide spans the whole run.
                stickyAnimation.Add(
                    viewModel.IsNextBookingExist ? 0.0 : 0.9,
                    viewModel.IsNextBookingExist ? 0.1 : 1.0,
                    new Animation(o =>
                    {
                        Opacity = o;
                    },

                    viewModel.IsNextBookingExist ? 0 : 1,
                    viewModel.IsNextBookingExist ? 1 : 0));

                stickyAnimation.Add(0.0, 1.0, new Animation(t =>
                {
                    TranslationX = t;
                }, viewModel.IsNextBookingExist ? Width : 0.0, viewModel.IsNextBookingExist ? 0.0 : Width));

                // Ticks every 16 ms over 250 ms with sine easing.
                stickyAnimation.Commit(this, "bookingStickyAnimation", 16, 250, Easing.SinInOut);
            }
        }
    }
}

/*
 * Shows a compiled XAML time picker bound to a TimePickerViewModel, and adds a carousel for the
 * meridiem designator when that sub-view-model is added.
 */
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.TimePicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimePicker : ViewBase<TimePickerViewModel>
    {
        public TimePicker()
        {
            this.InitializeComponent();
        }

        protected override void OnSubViewModelAdded(IViewModel viewModel)
        {
            // Only the meridiem designator sub-view-model gets a carousel here; any other added
            // sub-view-model is ignored by this override.
            if (this.ViewModel.MeridiemDesignatorCarouselViewModel == viewModel)
            {
                // The carousel goes after the layout's existing children, with a left margin of 10
                // separating it from whatever precedes it.
                this.TimeCarouselsStackLayout.Children.Add(new TimeElementCarousel() {BindingContext = viewModel, Margin = new Xamarin.Forms.Thickness(10, 0, 0, 0)});
            }
        }
    }
}

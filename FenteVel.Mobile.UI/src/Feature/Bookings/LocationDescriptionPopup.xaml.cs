/*
 * Popup for a location's opening hours and description, with both expanders opened each time it
 * appears. Day labels share one width: each label's size change raises DayLabelSize to the widest
 * width seen and binds that label's WidthRequest to it, so the labels line up.
 */
using FenteVel.Mobile.Common.Location;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.NewViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationDescriptionPopup : PopupBase<LocationDescriptionPopupViewModel>
    {
        /// <summary>
        /// Starts at 0.0, and the code here only ever raises it.
        /// </summary>
        public static readonly BindableProperty DayLabelSizeProperty =
            BindableProperty.Create(nameof(DayLabelSize), typeof(double), typeof(LocationDescriptionPopup), 0.0);

        public LocationDescriptionPopup(object parameter = default) : base(parameter)
        {
            InitializeComponent();
        }

        public double DayLabelSize
        {
            get => (double)GetValue(DayLabelSizeProperty);
            set => SetValue(DayLabelSizeProperty, value);    
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            HoursExpander.IsExpanded = true;
            DescriptionExpander.IsExpanded = true;
        }

        private void DayLabel_OnSizeChanged(object sender, EventArgs e)
        {
            var vLabel = (RenvatorLabel)sender;

            // For label widths 40, 55 and 48, it ends at 55, and each bound label then requests
            // 55.
            if (vLabel.Width > DayLabelSize)
                DayLabelSize = vLabel.Width;

            var vBinding = new Binding(nameof(DayLabelSize)) { Source = this };
            
            vLabel.SetBinding(WidthRequestProperty, vBinding);
        }
    }
}

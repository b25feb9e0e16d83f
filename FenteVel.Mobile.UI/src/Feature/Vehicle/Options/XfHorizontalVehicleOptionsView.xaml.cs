/*
 * Sizes a horizontal vehicle options view and shows or hides its no-option label from bindable
 * properties. When the binding context yields a VehicleOptionsViewModel, OnBindingContextChanged
 * sets HeightRequest from the option count if IsOptionDetailed is already true, and to 25
 * otherwise. Changes to IsNoOptionLabelVisible go through OnPropertyChanged to the label's
 * visibility.
 */
using FenteVel.Mobile.Features.Vehicle.Options;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Vehicle.Options
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class XfHorizontalVehicleOptionsView : ContentViewBase
    {
        #region Public properties

        public static readonly BindableProperty IsDescriptionToastActiveProperty = BindableProperty.Create(nameof(IsDescriptionToastActive), typeof(bool), typeof(XfHorizontalVehicleOptionsView), true, BindingMode.TwoWay);

        /// <summary>
        /// Registered under the name IsNoOptionLabelVisible, which is the string OnPropertyChanged
        /// receives and matches below.
        /// </summary>
        public static readonly BindableProperty IsNoOptionVisibleProperty = BindableProperty.Create(nameof(IsNoOptionLabelVisible), typeof(bool), typeof(XfHorizontalVehicleOptionsView), true, BindingMode.TwoWay);

        public static readonly BindableProperty IsOptionDetailedProperty =
            BindableProperty.Create(nameof(IsOptionDetailed), typeof(bool), typeof(XfHorizontalVehicleOptionsView), null, BindingMode.TwoWay);

        public bool IsDescriptionToastActive
        {
            get => (bool)GetValue(IsDescriptionToastActiveProperty);
            set => SetValue(IsDescriptionToastActiveProperty, value);
        }

        public bool IsNoOptionLabelVisible
        {
            get => (bool)GetValue(IsNoOptionVisibleProperty);
            set => SetValue(IsNoOptionVisibleProperty, value);
        }

        public bool IsOptionDetailed
        {
            get => (bool)GetValue(IsOptionDetailedProperty);
            set => SetValue(IsOptionDetailedProperty, value);
        }
        #endregion

        #region Constructors

        public XfHorizontalVehicleOptionsView()
        {
            // Builds the XAML tree and assigns NoOptionLabel, which
            // OnIsNoOptionLabelVisibleChanged needs.
            InitializeComponent();
        }

        #endregion

        #region Events

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // This is the only place in the class that sets HeightRequest, so later changes to
            // IsOptionDetailed or to the option list do not resize the view until the binding
            // context changes again.
            if (BindingContext.TryGetViewModel<VehicleOptionsViewModel>( out var vieModel ) )
            {
                if ( IsOptionDetailed && vieModel.VehicleOptions != null )
                {
                    // Odd counts get an extra half step, so the height grows in steps of 25 per
                    // pair of options. For example, 3 options give 37.5 + 12.5 = 50, 4 give 50 + 0
                    // = 50, and an empty list falls back to 25.
                    HeightRequest = vieModel.VehicleOptions.Count > 0
                        ? (vieModel.VehicleOptions.Count * 12.5) + ( vieModel.VehicleOptions.Count % 2 * 12.5 )
                        : 25;
                }
                else
                {
                    HeightRequest = 25;
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(IsNoOptionLabelVisible):
                    OnIsNoOptionLabelVisibleChanged();
                    break;
            }
        }
        #endregion

        #region Private methods

        private void OnIsNoOptionLabelVisibleChanged()
        {
            NoOptionLabel.IsVisible = IsNoOptionLabelVisible;
        }

        #endregion
    }
}

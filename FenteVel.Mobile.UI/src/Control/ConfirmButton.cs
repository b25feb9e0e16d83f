/*
 * A rounded call-to-action button that swaps itself for a spinning indicator while busy. Each
 * bindable property either forwards its new value straight to the inner Button or, for IsBusy and
 * IsEnabledState, reruns UpdateState. IsEnabled reaches UpdateState through the OnPropertyChanged
 * override. The inner button and the indicator share one Grid cell, so the indicator appears where
 * the button was. The inner button is transparent, so the view's own Background shows through as
 * the button's colour.
 */
using System.Windows.Input;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// The call-to-action button of pages and popups: a rounded button that shows a busy indicator
    /// in its place while its command runs, and can be disabled by IsEnabled or IsEnabledState.
    /// Its Background paints the button.
    /// </summary>
    public class ConfirmButton : ContentView
    {
        /// <summary>
        /// Command, CommandParameter, CornerRadius, FontSize and Text keep no logic of their own:
        /// their change callbacks copy the new value to the inner Button, which runs the command
        /// and passes the parameter when tapped.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
            nameof(CommandParameter), typeof(object), typeof(ConfirmButton), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable)._button.CommandParameter = newValue);

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(ConfirmButton), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable)._button.Command = (ICommand)newValue);

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(int), typeof(ConfirmButton), 20,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable)._button.CornerRadius = (int)newValue);

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
            nameof(FontSize), typeof(double), typeof(ConfirmButton), 16d,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable)._button.FontSize = (double)newValue);

        /// <summary>
        /// IsBusy and IsEnabledState never touch the inner controls directly. Both go through
        /// UpdateState, so visibility, enabled state and opacity are always worked out together
        /// from all three flags.
        /// </summary>
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(
            nameof(IsBusy), typeof(bool), typeof(ConfirmButton), false,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable).UpdateState());

        public static readonly BindableProperty IsEnabledStateProperty = BindableProperty.Create(
            nameof(IsEnabledState), typeof(bool), typeof(ConfirmButton), true,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable).UpdateState());

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(ConfirmButton), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ConfirmButton)bindable)._button.Text = (string)newValue);

        readonly RenvatorActivityIndicator _activityIndicator;

        readonly Button _button;

        public ConfirmButton()
        {
            // Reads CornerRadius and FontSize at construction, which gives their defaults 20 and
            // 16. A bindable property left at its default raises no change callback, so without
            // these two lines the button would keep its own defaults instead.
            _button = new Button
            {
                BackgroundColor = Color.Transparent,
                CornerRadius = CornerRadius,
                FontSize = FontSize,
                TextColor = Color.White
            };

            // Starts hidden and stopped to match IsBusy's default of false. UpdateState is not
            // called from the constructor, so these initial values must agree with the property
            // defaults.
            _activityIndicator = new RenvatorActivityIndicator
            {
                Color = Color.White,
                HeightRequest = 25,
                HorizontalOptions = LayoutOptions.Center,
                IsRunning = false,
                IsVisible = false,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 25
            };

            // Both children take the single cell, and the later child draws above the earlier one,
            // so the 25×25 indicator is centred over the button's area.
            Content = new Grid { Children = { _button, _activityIndicator } };
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        /// <summary>
        /// A second enabled flag for bindings that must not touch IsEnabled.
        /// </summary>
        public bool IsEnabledState
        {
            get => (bool)GetValue(IsEnabledStateProperty);
            set => SetValue(IsEnabledStateProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // IsEnabled is VisualElement's own property and has no change callback declared here,
            // so its changes are caught by name to refresh the state.
            if (propertyName == nameof(IsEnabled))
            {
                UpdateState();
            }
        }

        /// <summary>
        /// While busy the indicator replaces the button, so a second tap cannot run the command
        /// again.
        /// </summary>
        void UpdateState()
        {
            // Example: IsEnabled true, IsEnabledState true and IsBusy true give a hidden, disabled
            // button, a visible running indicator and full opacity.
            _button.IsVisible = !IsBusy;
            _button.IsEnabled = IsEnabled && IsEnabledState && !IsBusy;
            _activityIndicator.IsVisible = IsBusy;
            _activityIndicator.IsRunning = IsBusy;
            // Dimming depends only on the two enabled flags, never on IsBusy. For example,
            // IsEnabledState false with IsBusy false leaves the button visible but disabled, at
            // opacity 0.5.
            Opacity = IsEnabled && IsEnabledState ? 1d : 0.5d;
        }
    }
}

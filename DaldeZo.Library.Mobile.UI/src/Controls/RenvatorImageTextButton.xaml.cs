/*
 * A tappable image-and-text control built on RenvatorImageText that adds a command, a Tapped event
 * and an activity indicator laid over its content. The constructor creates the spinner, binds its
 * color, size and layout options to this control's own bindable properties and adds it to the base
 * grid. It then hooks the internal tap recognizer to raise Tapped. Changes to IsEnabled, and calls
 * to CanExecuteChanged, switch the visual state between Normal and Disabled. While an asynchronous
 * CommunityToolkit.Mvvm command runs, the spinner is shown only if IsActivityIndicatorVisible is
 * true.
 */
using System;
using DaldeZo.Library.Mobile.Command;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenvatorImageTextButton : RenvatorImageText, ICommandElement
    {
        /// <summary>
        /// Raised from the internal tap recognizer with its own event args; nothing in this class
        /// executes Command on a tap.
        /// </summary>
        public event EventHandler Tapped;

        public static readonly BindableProperty ActivityIndicatorColorProperty =
            BindableProperty.Create("ActivityIndicatorColor", typeof(Color), typeof(RenvatorImageTextButton));

        /// <summary>
        /// HeightRequest and WidthRequest of the spinner follow this value and the width one below,
        /// both defaulting to 20.0.
        /// </summary>
        public static readonly BindableProperty ActivityIndicatorHeightRequestProperty =
            BindableProperty.Create("ActivityIndicatorHeightRequest", typeof(double), typeof(RenvatorImageTextButton), 20.0);

        public static readonly BindableProperty ActivityIndicatorHorizontalOptionsProperty =
            BindableProperty.Create("ActivityIndicatorHorizontalOptions", typeof(LayoutOptions), typeof(RenvatorImageTextButton), LayoutOptions.Center);

        public static readonly BindableProperty ActivityIndicatorVerticalOptionsProperty =
            BindableProperty.Create("ActivityIndicatorVerticalOptions", typeof(LayoutOptions), typeof(RenvatorImageTextButton), LayoutOptions.Center);

        public static readonly BindableProperty ActivityIndicatorWidthRequestProperty =
            BindableProperty.Create("ActivityIndicatorWidthRequest", typeof(double), typeof(RenvatorImageTextButton), 20.0);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create("CommandParameter", typeof(object), typeof(RenvatorImageTextButton));

        /// <summary>
        /// OneTime is the default mode, so a binding that gives no mode takes the command once and
        /// ignores later source changes. The changing and changed callbacks pass both the old and
        /// the new command to CommandElementExtensions.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(RenvatorImageTextButton),
                defaultBindingMode: BindingMode.OneTime,
                propertyChanging: (bindable, oldValue, newValue) => CommandElementExtensions.OnCommandChanging((ICommandElement)bindable, oldValue, newValue),
                propertyChanged: (bindable, oldValue, newValue) => CommandElementExtensions.OnCommandChanged((ICommandElement)bindable, oldValue, newValue));

        /// <summary>
        /// Defaults to false, so the spinner stays hidden even while an async command runs until
        /// this is set.
        /// </summary>
        public static readonly BindableProperty IsActivityIndicatorVisibleProperty =
            BindableProperty.Create("IsActivityIndicatorVisible", typeof(bool), typeof(RenvatorImageTextButton));

        /// <summary>
        /// Created once in the constructor; only CanExecuteChanged changes whether it runs or
        /// shows.
        /// </summary>
        private readonly RenvatorActivityIndicator _activityIndicator;

        public RenvatorImageTextButton() : base()
        {
            // The spinner lies over the whole image and text grid of the base control.
            _activityIndicator = new RenvatorActivityIndicator { IsVisible = false };
            // Each binding uses this control as its source, so the spinner follows these
            // properties whatever the BindingContext is.
            _activityIndicator.SetBinding(ActivityIndicator.ColorProperty, new Binding(nameof(ActivityIndicatorColor), source: this));
            _activityIndicator.SetBinding(HeightRequestProperty, new Binding(nameof(ActivityIndicatorHeightRequest), source: this));
            _activityIndicator.SetBinding(WidthRequestProperty, new Binding(nameof(ActivityIndicatorWidthRequest), source: this));
            _activityIndicator.SetBinding(HorizontalOptionsProperty, new Binding(nameof(ActivityIndicatorHorizontalOptions), source: this));
            _activityIndicator.SetBinding(VerticalOptionsProperty, new Binding(nameof(ActivityIndicatorVerticalOptions), source: this));
            Grid.SetRowSpan(_activityIndicator, 3);
            Grid.SetColumnSpan(_activityIndicator, 3);
            ThisRenvatorImageTextGrid.Children.Add(_activityIndicator);

            InitializeComponent();
            // Subscribed once per instance and never removed.
            InternalTapGestureRecognizer.Tapped += OnInternalTapGestureRecognizerTapped;
        }

        public Color ActivityIndicatorColor
        {
            get => (Color)GetValue(ActivityIndicatorColorProperty);

            set => SetValue(ActivityIndicatorColorProperty, value);
        }

        public double ActivityIndicatorHeightRequest
        {
            get => (double)GetValue(ActivityIndicatorHeightRequestProperty);

            set => SetValue(ActivityIndicatorHeightRequestProperty, value);
        }

        public LayoutOptions ActivityIndicatorHorizontalOptions
        {
            get => (LayoutOptions)GetValue(ActivityIndicatorHorizontalOptionsProperty);

            set => SetValue(ActivityIndicatorHorizontalOptionsProperty, value);
        }

        public LayoutOptions ActivityIndicatorVerticalOptions
        {
            get => (LayoutOptions)GetValue(ActivityIndicatorVerticalOptionsProperty);

            set => SetValue(ActivityIndicatorVerticalOptionsProperty, value);
        }

        public double ActivityIndicatorWidthRequest
        {
            get => (double)GetValue(ActivityIndicatorWidthRequestProperty);

            set => SetValue(ActivityIndicatorWidthRequestProperty, value);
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

        public bool IsActivityIndicatorVisible
        {
            get => (bool)GetValue(IsActivityIndicatorVisibleProperty);

            set => SetValue(IsActivityIndicatorVisibleProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Only IsEnabled triggers a refresh here; changes in the command's executability
            // arrive through CanExecuteChanged instead.
            if (propertyName == nameof(IsEnabled))
            {
                RefreshIsEnabledProperty();
            }
        }

        private void RefreshIsEnabledProperty()
        {
            // Both conditions must hold for Normal. For example, IsEnabled true with GetCanExecute
            // false gives Disabled, and IsEnabled false gives Disabled whatever the command says.
            var state = IsEnabled && this.GetCanExecute() ? "Normal" : "Disabled";

            VisualStateManager.GoToState(this, state);
        }

        /// <summary>
        /// Public because ICommandElement requires it; it refreshes the visual state first, then
        /// the spinner.
        /// </summary>
        public void CanExecuteChanged(object sender, EventArgs e)
        {
            RefreshIsEnabledProperty();

            // Commands that are not IAsyncRelayCommand leave the spinner exactly as it was.
            if (Command is CommunityToolkit.Mvvm.Input.IAsyncRelayCommand asyncCommand)
            {
                // For example, a running command with IsActivityIndicatorVisible false keeps the
                // spinner stopped and hidden. Toggling IsActivityIndicatorVisible alone does not
                // update the spinner; it takes effect at the next CanExecuteChanged call.
                _activityIndicator.IsRunning = asyncCommand.IsRunning && IsActivityIndicatorVisible;
                _activityIndicator.IsVisible = asyncCommand.IsRunning && IsActivityIndicatorVisible;
            }
        }

        private void OnInternalTapGestureRecognizerTapped(object sender, EventArgs args)
        {
            // With no subscribers the tap does nothing.
            Tapped?.Invoke(this, args);
        }
    }

    /// <summary>
    /// Adds no members, so it behaves exactly like Label; the Picker subclass below is likewise
    /// empty.
    /// </summary>
    public class RenvatorLabel : Label
    {
    }

    public class RenvatorPicker : Xamarin.Forms.Picker
    {
    }
}

/*
 * Provides a tappable image view whose look is driven by bindable properties: colors, border,
 * corner radius, padding, image source and aspect, shadow, and the size and placement of an
 * activity indicator. The constructor loads the XAML layout and forwards taps from the internal
 * tap gesture recognizer to the public Tapped event. The enabled look is shown through the visual
 * states Normal and Disabled. That state is recomputed from both IsEnabled and the command's
 * ability to execute whenever IsEnabled changes or CanExecuteChanged is called. While an async
 * relay command runs, the activity indicator is shown only if IsActivityIndicatorVisible allows
 * it.
 */
using System;
using System.Windows.Input;
using Sharpnado.Shades;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DaldeZo.Library.Mobile.Command;
using Color = Xamarin.Forms.Color;
using CommunityToolkit.Mvvm.Input;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenvatorImageButton : ContentView, ICommandElement
    {
        #region Bindable Props

        /// <summary>
        /// No default value is passed here, so the property starts with the default Xamarin.Forms
        /// supplies for a Color property.
        /// </summary>
        public static readonly BindableProperty ActivityIndicatorColorProperty = BindableProperty.Create(
            nameof(ActivityIndicatorColor), typeof(Color), typeof(RenvatorButton));

        public Color ActivityIndicatorColor
        {
            get => (Color)GetValue(ActivityIndicatorColorProperty);
            set => SetValue(ActivityIndicatorColorProperty, value);
        }

        /// <summary>
        /// The default must be the double literal 20.0 rather than 20, because
        /// BindableProperty.Create rejects a default value whose type does not match the declared
        /// double type.
        /// </summary>
        public static readonly BindableProperty ActivityIndicatorHeightRequestProperty = BindableProperty.Create(
            nameof(ActivityIndicatorHeightRequest), typeof(double), typeof(RenvatorImageButton), 20.0);

        public double ActivityIndicatorHeightRequest
        {
            get => (double)GetValue(ActivityIndicatorHeightRequestProperty);
            set => SetValue(ActivityIndicatorHeightRequestProperty, value);
        }

        public static readonly BindableProperty ActivityIndicatorHorizontalOptionsProperty = BindableProperty.Create(
            nameof(ActivityIndicatorHorizontalOptions), typeof(LayoutOptions), typeof(RenvatorImageButton), LayoutOptions.Center);

        public LayoutOptions ActivityIndicatorHorizontalOptions
        {
            get => (LayoutOptions)GetValue(ActivityIndicatorHorizontalOptionsProperty);
            set => SetValue(ActivityIndicatorHorizontalOptionsProperty, value);
        }

        public static readonly BindableProperty ActivityIndicatorVerticalOptionsProperty = BindableProperty.Create(
            nameof(ActivityIndicatorVerticalOptions), typeof(LayoutOptions), typeof(RenvatorImageButton), LayoutOptions.Center);

        public LayoutOptions ActivityIndicatorVerticalOptions
        {
            get => (LayoutOptions)GetValue(ActivityIndicatorVerticalOptionsProperty);
            set => SetValue(ActivityIndicatorVerticalOptionsProperty, value);
        }

        
        /// <summary>
        /// Together with the height request, this gives a 20 by 20 indicator unless a caller sets
        /// other sizes.
        /// </summary>
        public static readonly BindableProperty ActivityIndicatorWidthRequestProperty = BindableProperty.Create(
            nameof(ActivityIndicatorWidthRequest), typeof(double), typeof(RenvatorImageButton), 20.0);

        public double ActivityIndicatorWidthRequest
        {
            get => (double)GetValue(ActivityIndicatorWidthRequestProperty);
            set => SetValue(ActivityIndicatorWidthRequestProperty, value);
        }

        public static readonly BindableProperty AspectProperty = BindableProperty.Create(
            nameof(Aspect), typeof(Aspect), typeof(RenvatorImageButton));

        public Aspect Aspect
        {
            get => (Aspect)GetValue(AspectProperty);
            set => SetValue(AspectProperty, value);
        }

        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
            nameof(BackgroundColor), typeof(Color), typeof(RenvatorImageButton));

        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        public static readonly BindableProperty BackgroundProperty = BindableProperty.Create(
            nameof(Background), typeof(Brush), typeof(RenvatorImageButton));

        public Brush Background
        {
            get => (Brush)GetValue(BackgroundProperty);
            set => SetValue(BackgroundProperty, value);
        }

        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(
            nameof(BorderColor), typeof(Color), typeof(RenvatorImageButton));

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        /// <summary>
        /// This value is stored here for the command, but no code in this class reads it.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
            nameof(CommandParameter), typeof(object), typeof(RenvatorImageButton));

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// Both callbacks cast the bindable object back to this control and pass the old and new
        /// command, so command-specific handling runs before and after the value is swapped.
        /// Because the default binding mode is OneTime, a binding sets the command once and does
        /// not follow later changes in the source.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(RenvatorImageButton),
            propertyChanging: (bo, ov, nv) => ((RenvatorImageButton)bo).OnCommandChanging(ov, nv),
            propertyChanged: (bo, ov, nv) => ((RenvatorImageButton)bo).OnCommandChanged(ov, nv),
            defaultBindingMode: BindingMode.OneTime);

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(int), typeof(RenvatorImageButton));

        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public static readonly BindableProperty ImageColorProperty = BindableProperty.Create(
            nameof(ImageColor), typeof(Color), typeof(RenvatorImageButton));

        public Color ImageColor
        {
            get => (Color)GetValue(ImageColorProperty);
            set => SetValue(ImageColorProperty, value);
        }

        /// <summary>
        /// The default is false, so the indicator stays hidden during async runs unless a caller
        /// turns it on.
        /// </summary>
        public static readonly BindableProperty IsActivityIndicatorVisibleProperty = BindableProperty.Create(
            nameof(IsActivityIndicatorVisible), typeof(bool), typeof(RenvatorImageButton));

        public bool IsActivityIndicatorVisible
        {
            get => (bool)GetValue(IsActivityIndicatorVisibleProperty);
            set => SetValue(IsActivityIndicatorVisibleProperty, value);
        }

        public static readonly BindableProperty IsOpaqueProperty = BindableProperty.Create(
            nameof(IsOpaque), typeof(bool), typeof(RenvatorImageButton));

        public bool IsOpaque
        {
            get => (bool)GetValue(IsOpaqueProperty);
            set => SetValue(IsOpaqueProperty, value);
        }

        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(
            nameof(Padding), typeof(Thickness), typeof(RenvatorImageButton));

        public Thickness Padding
        {
            get => (Thickness)GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }
        /// <summary>
        /// A defaultValueCreator runs for each control instance, so every button gets its own
        /// collection instead of sharing one default list. The collection holds a single
        /// transparent Shade, which means no visible shadow.
        /// </summary>
        public static readonly BindableProperty ShadowProperty = BindableProperty.Create(
            nameof(Shadow), typeof(System.Collections.Generic.IEnumerable<Shade>), typeof(RenvatorButton),
            defaultValueCreator: bo => new System.Collections.ObjectModel.ObservableCollection<Shade>
            {
                new Shade
                {
                    // The shade is tied to the instance that the creator received, so it belongs
                    // to the button that owns the collection.
                    Parent = (RenvatorImageButton) bo,
                    Color = Color.Transparent
                }
            });

        public System.Collections.Generic.IEnumerable<Shade> Shadow
        {
            get => (System.Collections.Generic.IEnumerable<Shade>)GetValue(ShadowProperty);
            set => SetValue(ShadowProperty, value);
        }

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(
            nameof(Source), typeof(ImageSource), typeof(RenvatorImageButton));

        /// <summary>
        /// The converter lets XAML set the image from a string, such as a file name or URI, instead
        /// of an ImageSource object.
        /// </summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        #endregion

        public RenvatorImageButton()
        {
            // The XAML elements must exist before the next line uses InternalTapGestureRecognizer.
            InitializeComponent();
            // Taps on the inner recognizer are relayed through OnInternalTapped, so subscribers
            // attach to this control's Tapped event rather than to the inner element.
            InternalTapGestureRecognizer.Tapped += OnInternalTapped;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Only IsEnabled changes refresh the visual state here; command executability changes
            // reach the same refresh through CanExecuteChanged.
            if (propertyName == nameof(IsEnabled))
            {
                RefreshIsEnabledProperty();
            }
        }

        private void RefreshIsEnabledProperty()
        {
            // Both conditions must hold for Normal. For example, with IsEnabled true and
            // GetCanExecute returning false, the state is Disabled; with IsEnabled false, it is
            // Disabled whatever the command reports.
            var onState = IsEnabled && this.GetCanExecute() ? "Normal" : "Disabled";
            VisualStateManager.GoToState(this, onState);
        }

        /// <summary>
        /// Each call first refreshes the visual state, then updates the activity indicator.
        /// </summary>
        public void CanExecuteChanged(object sender, EventArgs e)
        {
            RefreshIsEnabledProperty();

            // Only async relay commands report IsRunning; for any other command type, the
            // indicator is left as it is.
            if (Command is IAsyncRelayCommand asyncCommand)
            {
                // With IsRunning true but IsActivityIndicatorVisible false, the result is false,
                // so the spinner neither runs nor shows. Once the command stops and this method is
                // called again, both values return to false.
                ActivityIndicator.IsRunning = asyncCommand.IsRunning && IsActivityIndicatorVisible;
                ActivityIndicator.IsVisible = asyncCommand.IsRunning && IsActivityIndicatorVisible;
            }
        }

        /// <summary>
        /// The sender is replaced with this control, so handlers see the button rather than the
        /// inner gesture recognizer, and the event arguments pass through unchanged.
        /// </summary>
        void OnInternalTapped(object sender, EventArgs args) => Tapped?.Invoke(this, args);
        public event EventHandler Tapped;
    }
}

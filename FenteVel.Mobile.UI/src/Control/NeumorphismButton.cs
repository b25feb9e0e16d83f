/*
 * A circular shadowed frame holding an icon, with an optional caption below it. Every look-related
 * property funnels into UpdateLook, which recomputes the frame brush, icon colour, caption text,
 * caption colour and caption visibility from scratch, so the order in which bindings set them does
 * not matter. Only IconSource bypasses UpdateLook and goes straight to the icon. IsButtonEnabled
 * both picks the enabled or disabled look and gates the tap.
 */
using System.Windows.Input;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Round soft-shadowed button with an icon and an optional text. Its frame, icon and text take
    /// their enabled or disabled look from IsButtonEnabled, which also gates the command.
    /// </summary>
    public class NeumorphismButton : ContentView
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(NeumorphismButton));

        public static readonly BindableProperty FrameBackgroundDisabledProperty = BindableProperty.Create(
            nameof(FrameBackgroundDisabled), typeof(Brush), typeof(NeumorphismButton),
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        public static readonly BindableProperty FrameBackgroundProperty = BindableProperty.Create(
            nameof(FrameBackground), typeof(Brush), typeof(NeumorphismButton),
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        public static readonly BindableProperty IconColorProperty = BindableProperty.Create(
            nameof(IconColor), typeof(Color), typeof(NeumorphismButton), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        public static readonly BindableProperty IconDisabledColorProperty = BindableProperty.Create(
            nameof(IconDisabledColor), typeof(Color), typeof(NeumorphismButton), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(
            nameof(IconSource), typeof(ImageSource), typeof(NeumorphismButton),
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable)._icon.SvgSource = (ImageSource)newValue);

        public static readonly BindableProperty IsButtonEnabledProperty = BindableProperty.Create(
            nameof(IsButtonEnabled), typeof(bool), typeof(NeumorphismButton), true,
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor), typeof(Color), typeof(NeumorphismButton), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        public static readonly BindableProperty TextDisabledColorProperty = BindableProperty.Create(
            nameof(TextDisabledColor), typeof(Color), typeof(NeumorphismButton), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        /// <summary>
        /// Text has no direct link to the label: UpdateLook copies it and shows the label only when
        /// Text is neither null nor empty.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(NeumorphismButton),
            propertyChanged: (bindable, oldValue, newValue) => ((NeumorphismButton)bindable).UpdateLook());

        readonly Frame _frame;

        readonly VectorImage _icon;

        readonly Label _label;

        public NeumorphismButton()
        {
            _icon = new VectorImage { HeightRequest = 40, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, WidthRequest = 40 };
            // A 100×100 frame with corner radius 50 renders as a circle. Padding 0 lets the
            // centred 40×40 icon sit in its middle.
            _frame = new Frame { CornerRadius = 50, HasShadow = true, HeightRequest = 100, Padding = 0, WidthRequest = 100, Content = _icon };
            // Stays hidden until UpdateLook sees a non-empty Text. UpdateLook is not called from
            // the constructor, so the frame brush and the colours stay unset until some look
            // property changes.
            _label = new Label { HorizontalTextAlignment = TextAlignment.Center, IsVisible = false };

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                // IsButtonEnabled gates the command together with CanExecute. The view's own
                // IsEnabled is not consulted, and the command gets a null parameter.
                if (IsButtonEnabled && Command?.CanExecute(null) == true)
                {
                    Command.Execute(null);
                }
            };
            // The recognizer is attached to the frame only, so tapping the caption does nothing.
            _frame.GestureRecognizers.Add(tapGestureRecognizer);

            Content = new StackLayout { Spacing = 10, Children = { _frame, _label } };
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public Brush FrameBackground
        {
            get => (Brush)GetValue(FrameBackgroundProperty);
            set => SetValue(FrameBackgroundProperty, value);
        }

        public Brush FrameBackgroundDisabled
        {
            get => (Brush)GetValue(FrameBackgroundDisabledProperty);
            set => SetValue(FrameBackgroundDisabledProperty, value);
        }

        public Color IconColor
        {
            get => (Color)GetValue(IconColorProperty);
            set => SetValue(IconColorProperty, value);
        }

        public Color IconDisabledColor
        {
            get => (Color)GetValue(IconDisabledColorProperty);
            set => SetValue(IconDisabledColorProperty, value);
        }

        public ImageSource IconSource
        {
            get => (ImageSource)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        public bool IsButtonEnabled
        {
            get => (bool)GetValue(IsButtonEnabledProperty);
            set => SetValue(IsButtonEnabledProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color TextDisabledColor
        {
            get => (Color)GetValue(TextDisabledColorProperty);
            set => SetValue(TextDisabledColorProperty, value);
        }

        void UpdateLook()
        {
            // ?? binds tighter than ?:, so the fallback applies only in the disabled branch.
            // Enabled always uses FrameBackground, and disabled with FrameBackgroundDisabled null
            // also gives FrameBackground.
            _frame.Background = IsButtonEnabled ? FrameBackground : FrameBackgroundDisabled ?? FrameBackground;
            // The colours have no such fallback. A disabled button with IconDisabledColor or
            // TextDisabledColor left unset gets Color.Default, not the enabled colour.
            _icon.ImageColor = IsButtonEnabled ? IconColor : IconDisabledColor;
            _label.Text = Text;
            _label.TextColor = IsButtonEnabled ? TextColor : TextDisabledColor;
            _label.IsVisible = !string.IsNullOrEmpty(Text);
        }
    }
}

using System.Windows.Input;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// A custom button that has its content stretch on tap
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StretchingCircleButton : ContentViewBase
    {
        /// <summary>
        /// Left margin of the label in the stretched state, in layout units. It animates down to 0
        /// when the button shrinks and back up when it stretches.
        /// </summary>
        private const int ButtonLabelLeftMargin = 25;
        /// <summary>
        /// Label width measured just before the last shrink, so a later stretch can grow back to
        /// it. It holds 0 until the first shrink.
        /// </summary>
        private double _initialWidth;

        public StretchingCircleButton()
        {
            InitializeComponent();
        }

        #region Bindable Properties
        /// <summary>
        /// Background color of the actual circle that contains the image and label
        /// </summary>
        public static readonly BindableProperty ButtonBackgroundColorProperty = BindableProperty.Create(nameof(ButtonBackgroundColor), typeof(Color),
            typeof(StretchingCircleButton));

        /// <summary>
        /// Instance of ImageSource class to show as the icon
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource),
            typeof(StretchingCircleButton));

        /// <summary>
        /// Text that shows as the label (makes the button stretch if not null)
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string),
            typeof(StretchingCircleButton), default(string), propertyChanged: TextPropertyChanged);

        /// <summary>
        /// Parameter of command defined in the <see cref="CommandProperty"/> property
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(StretchingCircleButton), defaultBindingMode: BindingMode.OneTime);

        /// <summary>
        /// Instance of ICommand interface to bind to on button tap
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand),
            typeof(StretchingCircleButton), defaultBindingMode: BindingMode.OneTime);

        /// <summary>
        /// Text color to use in the label
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color),
            typeof(StretchingCircleButton));

        /// <summary>
        /// Text style to use in the label
        /// </summary>
        public static readonly BindableProperty TextStyleProperty = BindableProperty.Create(nameof(TextStyle), typeof(Style),
            typeof(StretchingCircleButton));

        /// <summary>
        /// Whether the button is stretched (and the <see cref="Text"/> label is shown) or short (default is true)
        /// </summary>
        public static readonly BindableProperty IsStretchedProperty = BindableProperty.Create(nameof(IsStretched), typeof(bool),
            typeof(StretchingCircleButton), true, propertyChanged: IsStretchedChanged);
        #endregion

        #region Public properties
        /// <summary>
        /// Background color of the actual circle that contains the image and label
        /// </summary>
        public Color ButtonBackgroundColor
        {
            get => (Color)GetValue(ButtonBackgroundColorProperty);
            set => SetValue(ButtonBackgroundColorProperty, value);
        }

        /// <summary>
        /// ICommand to bind to on button tap
        /// </summary>
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Parameter of command defined in the <see cref="CommandProperty"/> property
        /// </summary>
        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }
        
        /// <summary>
        /// ImageSource to show as the icon in the button
        /// </summary>
        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>
        /// Defines whether the button is expanded (the label is shown) or reduced (just the circle)
        /// </summary>
        public bool IsStretched
        {
            get => (bool)GetValue(IsStretchedProperty);
            set => SetValue(IsStretchedProperty, value);
        }

        /// <summary>
        /// Text to show next to the icon when the button is stretched
        /// </summary>
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Text color to use in the label
        /// </summary>
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>
        /// Text style to use in the label
        /// </summary>
        public Style TextStyle
        {
            get => (Style)GetValue(TextStyleProperty);
            set => SetValue(TextStyleProperty, value);
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Visibility of the label doubles as the shrunk or stretched state, so a repeated call
        /// while already hidden does nothing.
        /// </summary>
        private void ShrinkButton()
        {
            if (!ButtonLabel.IsVisible)
            {
                return;
            }

            _initialWidth = ButtonLabel.Width;
            // Pins the current rendered width so the animation starts from it instead of from auto
            // size.
            ButtonLabel.WidthRequest = _initialWidth;
            // Truncates the text with an ellipsis while the width narrows, rather than letting it
            // wrap.
            ButtonLabel.LineBreakMode = LineBreakMode.TailTruncation;
            Animation animation = new Animation();
            // The margin collapses only in the last quarter of the run, about 62 of the 250 ms,
            // after the label is nearly gone.
            animation.Add(0.75, 1, new Animation(lm => ButtonLabel.Margin = new Thickness(lm, 0, 0, 0), ButtonLabelLeftMargin, 0, Easing.SinInOut));
            animation.Add(0, 1, new Animation(w => ButtonLabel.WidthRequest = w, _initialWidth, 0, Easing.SinInOut));
            animation.Commit(this, "ReducedButton", 16, 250, Easing.SinInOut, (_, _) =>
            {
                ButtonLabel.IsVisible = false;
                // -1 returns the label to auto sizing so later text is measured naturally.
                ButtonLabel.WidthRequest = -1;
            });
        }

        private void StretchButton()
        {
            if (ButtonLabel.IsVisible)
            {
                return;
            }

            // The label must be visible before it can take part in layout while it grows from
            // width 0.
            ButtonLabel.IsVisible = true;
            Animation animation = new Animation();
            // The margin opens in the first quarter, making room before most of the width appears.
            animation.Add(0, 0.25, new Animation(lm => ButtonLabel.Margin = new Thickness(lm, 0, 0, 0), 0, ButtonLabelLeftMargin, Easing.SinInOut));
            animation.Add(0, 1, new Animation(w => ButtonLabel.WidthRequest = w, 0, _initialWidth, Easing.SinInOut));
            animation.Commit(this, "ExpandButton", 16, 250, Easing.SinInOut, (_, _) =>
            {
                // Truncation was only for the animation, so the original no-wrap mode comes back
                // once the label has its full width.
                ButtonLabel.LineBreakMode = LineBreakMode.NoWrap;
                ButtonLabel.WidthRequest = -1;
            });
        }

        private static void IsStretchedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            StretchingCircleButton button = (StretchingCircleButton)bindable;
            // Without text there is no label to show, so a toggle changes nothing visible.
            if (string.IsNullOrWhiteSpace(button.Text))
            {
                return;
            }

            if (button.IsStretched)
            {
                button.StretchButton();
            }
            else
            {
                button.ShrinkButton();
            }
        }

        private static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            StretchingCircleButton button = (StretchingCircleButton)bindable;
            // Blank text or the shrunk state hides the label at once, without animating.
            if (string.IsNullOrWhiteSpace(button.Text) || !button.IsStretched)
            {
                button.ButtonLabel.Text = button.Text;
                button.ButtonLabel.IsVisible = false;
                return;
            }

            button.ButtonLabel.Text = button.Text;
            // Resets any width and margin left from an animation so the label appears directly in
            // its full stretched layout.
            button.ButtonLabel.WidthRequest = -1;
            button.ButtonLabel.Margin = new Thickness(ButtonLabelLeftMargin, 0, 0, 0);
            button.ButtonLabel.IsVisible = true;
        }
        #endregion
    }
}

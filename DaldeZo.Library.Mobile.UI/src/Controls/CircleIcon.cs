/*
 * Builds a tappable round icon. The constructor creates a VectorImage bound to this control's Icon
 * and IconSize. It then passes that image, with the names of the background, footer text, footer
 * style and command properties, to CircleLayout.Create, whose result becomes Content. The six
 * bindable properties are plain stores. All wiring is done by bindings whose source is this
 * control, so values set after construction still reach the image and layout.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// An icon of IconSize in a circle, with a footer text under it; a tap runs Command.
    /// </summary>
    public class CircleIcon : ContentView
    {
        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(CircleIcon), null);

        /// <summary>
        /// IconSize defaults to 24, and this one value drives both HeightRequest and WidthRequest
        /// of the image, so the icon is square unless a request is changed elsewhere.
        /// </summary>
        public static readonly BindableProperty IconSizeProperty =
            BindableProperty.Create(nameof(IconSize), typeof(double), typeof(CircleIcon), 24d);

        public static readonly BindableProperty FooterTextProperty =
            BindableProperty.Create(nameof(FooterText), typeof(string), typeof(CircleIcon), null);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CircleIcon), null);

        public static readonly BindableProperty CircleBackgroundProperty =
            BindableProperty.Create(nameof(CircleBackground), typeof(Brush), typeof(CircleIcon), null);

        public static readonly BindableProperty FooterTextLabelStyleProperty =
            BindableProperty.Create(nameof(FooterTextLabelStyle), typeof(Style), typeof(CircleIcon), null);

        public CircleIcon()
        {
            var icon = new VectorImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            icon.SetBinding(VectorImage.SvgSourceProperty, new Binding(nameof(Icon), source: this));
            icon.SetBinding(HeightRequestProperty, new Binding(nameof(IconSize), source: this));
            icon.SetBinding(WidthRequestProperty, new Binding(nameof(IconSize), source: this));

            // Only property names go to CircleLayout.Create. Because nameof follows a rename,
            // renaming CircleBackground, FooterText, FooterTextLabelStyle or Command keeps these
            // arguments in step.
            Content = CircleLayout.Create(this, icon, nameof(CircleBackground), nameof(FooterText), nameof(FooterTextLabelStyle), nameof(Command));
        }

        /// <summary>
        /// ImageSourceConverter lets XAML set Icon from a string, such as a file name or URI.
        /// </summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Icon
        {
            get => (ImageSource)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public string FooterText
        {
            get => (string)GetValue(FooterTextProperty);
            set => SetValue(FooterTextProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public Brush CircleBackground
        {
            get => (Brush)GetValue(CircleBackgroundProperty);
            set => SetValue(CircleBackgroundProperty, value);
        }

        public Style FooterTextLabelStyle
        {
            get => (Style)GetValue(FooterTextLabelStyleProperty);
            set => SetValue(FooterTextLabelStyleProperty, value);
        }
    }
}

/*
 * Shows a bound text centred in a fixed-size round frame, with a second bound text beneath it, and
 * runs a bound command when any part is tapped. CircleLabel builds only the inner label and binds
 * that label's text and style to its own properties. CircleLayout.Create then builds the frame,
 * the footer label and the tap recognizer, and binds each of them to the owner through the
 * property names it is handed. Every binding names the control as its source, so the parts follow
 * the control's own properties and not the BindingContext it inherits. The name strings must match
 * real bindable properties on the owner, or those parts stay unbound.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// A short text in a circle, with a footer text under it; a tap runs Command.
    /// </summary>
    public class CircleLabel : ContentView
    {
        /// <summary>
        /// Text inside the circle. It defaults to null, which leaves the centred label empty.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(CircleLabel), null);

        public static readonly BindableProperty FooterTextProperty =
            BindableProperty.Create(nameof(FooterText), typeof(string), typeof(CircleLabel), null);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CircleLabel), null);

        /// <summary>
        /// Brush painted on the circle frame through CircleLayout's Background binding. Its default
        /// is null, so no brush is passed to the frame until one is set.
        /// </summary>
        public static readonly BindableProperty CircleBackgroundProperty =
            BindableProperty.Create(nameof(CircleBackground), typeof(Brush), typeof(CircleLabel), null);

        public static readonly BindableProperty TextLabelStyleProperty =
            BindableProperty.Create(nameof(TextLabelStyle), typeof(Style), typeof(CircleLabel), null);

        public static readonly BindableProperty FooterTextLabelStyleProperty =
            BindableProperty.Create(nameof(FooterTextLabelStyle), typeof(Style), typeof(CircleLabel), null);

        public CircleLabel()
        {
            var textLabel = new RenvatorLabel
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // Style and Text both come from this control, so a style given to TextLabelStyle
            // changes only the inner label and never the footer.
            textLabel.SetBinding(StyleProperty, new Binding(nameof(TextLabelStyle), source: this));
            textLabel.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));

            // nameof keeps these path strings in step with the property names, so a renamed
            // property cannot silently break the bindings inside CircleLayout.
            Content = CircleLayout.Create(this, textLabel, nameof(CircleBackground), nameof(FooterText), nameof(FooterTextLabelStyle), nameof(Command));
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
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

        public Style TextLabelStyle
        {
            get => (Style)GetValue(TextLabelStyleProperty);
            set => SetValue(TextLabelStyleProperty, value);
        }

        public Style FooterTextLabelStyle
        {
            get => (Style)GetValue(FooterTextLabelStyleProperty);
            set => SetValue(FooterTextLabelStyleProperty, value);
        }
    }

    /// <summary>
    /// The layout shared by CircleLabel and CircleIcon: a 60-unit circle holding the content, the
    /// footer text under it, and a tap on the whole running the command. Each part is bound to the
    /// owner's properties of the given names.
    /// </summary>
    internal static class CircleLayout
    {
        /// <summary>
        /// Used for both size requests and, halved, for the corner radius. A diameter of 60 gives a
        /// radius of 30, which rounds the 60 by 60 frame into a full circle.
        /// </summary>
        internal const double Diameter = 60;

        internal static View Create(View owner, View circleContent, string circleBackgroundPath, string footerTextPath,
            string footerTextLabelStylePath, string commandPath)
        {
            // Zero padding lets the content use the whole 60 by 60 area. The radius is cast to
            // float because Frame takes a float corner radius.
            var circle = new Frame
            {
                Padding = 0,
                HasShadow = false,
                CornerRadius = (float)(Diameter / 2),
                HeightRequest = Diameter,
                WidthRequest = Diameter,
                HorizontalOptions = LayoutOptions.Center,
                Content = circleContent
            };
            // Background is set on the frame and not on the stack, so only the circle is filled
            // and the footer area is not.
            circle.SetBinding(VisualElement.BackgroundProperty, new Binding(circleBackgroundPath, source: owner));

            var footerLabel = new RenvatorLabel { HorizontalOptions = LayoutOptions.Center };
            footerLabel.SetBinding(VisualElement.StyleProperty, new Binding(footerTextLabelStylePath, source: owner));
            footerLabel.SetBinding(Label.TextProperty, new Binding(footerTextPath, source: owner));

            var layout = new StackLayout { Children = { circle, footerLabel } };
            var tapGestureRecognizer = new TapGestureRecognizer();
            // No CommandParameter is bound, so the command is run with a null parameter.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath, source: owner));
            layout.GestureRecognizers.Add(tapGestureRecognizer);
            return layout;
        }
    }
}

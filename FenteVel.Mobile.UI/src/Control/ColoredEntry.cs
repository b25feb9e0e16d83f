/*
 * Entry whose background switches between two bindable colors as it gains and loses focus. The
 * focus events and changes to either color all run the same update. That update reads IsFocused
 * and applies the matching color unless that color is Color.Default.
 */
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Entry whose background color follows its focus.
    /// </summary>
    public class ColoredEntry : Entry
    {
        /// <summary>
        /// Color.Default marks a color as unset. With both colors left unset, the entry keeps
        /// whatever BackgroundColor it was given.
        /// </summary>
        public static readonly BindableProperty FocusedBackgroundColorProperty = BindableProperty.Create(
            nameof(FocusedBackgroundColor), typeof(Color), typeof(ColoredEntry), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((ColoredEntry)bindable).UpdateBackgroundColor());

        public static readonly BindableProperty UnfocusedBackgroundColorProperty = BindableProperty.Create(
            nameof(UnfocusedBackgroundColor), typeof(Color), typeof(ColoredEntry), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((ColoredEntry)bindable).UpdateBackgroundColor());

        public ColoredEntry()
        {
            // The update reads IsFocused, which has already changed when these events fire, so the
            // color matches the new state.
            Focused += (sender, e) => UpdateBackgroundColor();
            Unfocused += (sender, e) => UpdateBackgroundColor();
        }

        public Color FocusedBackgroundColor
        {
            get => (Color)GetValue(FocusedBackgroundColorProperty);
            set => SetValue(FocusedBackgroundColorProperty, value);
        }

        public Color UnfocusedBackgroundColor
        {
            get => (Color)GetValue(UnfocusedBackgroundColorProperty);
            set => SetValue(UnfocusedBackgroundColorProperty, value);
        }

        /// <summary>
        /// An unset color of the current focus state leaves the background as it is.
        /// </summary>
        void UpdateBackgroundColor()
        {
            Color color = IsFocused ? FocusedBackgroundColor : UnfocusedBackgroundColor;
            // Because an unset color is skipped, an entry with only UnfocusedBackgroundColor set
            // keeps that color on screen while focused.
            if (color != Color.Default)
            {
                BackgroundColor = color;
            }
        }
    }
}

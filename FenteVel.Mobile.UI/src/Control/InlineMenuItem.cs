/*
 * A tappable menu entry stacked as an icon, a label and a thin underline. The icon, the text and
 * the underline's visibility follow their bindable properties through change callbacks.
 * IsItemEnabled only sets opacity, and the tap handler rechecks it each time. The tap recognizer
 * sits on the whole view, so a tap anywhere on the icon, label or mark runs the command.
 */
using System.Windows.Input;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Item of a horizontal menu: an icon over a text, underlined while selected. A disabled item
    /// is dimmed and does not run its command.
    /// </summary>
    public class InlineMenuItem : ContentView
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(InlineMenuItem));

        public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(
            nameof(IconSource), typeof(ImageSource), typeof(InlineMenuItem),
            propertyChanged: (bindable, oldValue, newValue) => ((InlineMenuItem)bindable)._icon.SvgSource = (ImageSource)newValue);

        /// <summary>
        /// Changes opacity only and leaves IsEnabled untouched, so a disabled item still receives
        /// taps but ignores them. The default of true matches the initial opacity of 1, so no
        /// callback is needed at construction.
        /// </summary>
        public static readonly BindableProperty IsItemEnabledProperty = BindableProperty.Create(
            nameof(IsItemEnabled), typeof(bool), typeof(InlineMenuItem), true,
            propertyChanged: (bindable, oldValue, newValue) => ((InlineMenuItem)bindable).Opacity = (bool)newValue ? 1d : 0.5d);

        /// <summary>
        /// The default of false matches the BoxView starting hidden, so the item starts unselected
        /// without a callback.
        /// </summary>
        public static readonly BindableProperty IsItemSelectedProperty = BindableProperty.Create(
            nameof(IsItemSelected), typeof(bool), typeof(InlineMenuItem), false,
            propertyChanged: (bindable, oldValue, newValue) => ((InlineMenuItem)bindable)._selectionMark.IsVisible = (bool)newValue);

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(InlineMenuItem),
            propertyChanged: (bindable, oldValue, newValue) => ((InlineMenuItem)bindable)._label.Text = (string)newValue);

        readonly VectorImage _icon;

        readonly Label _label;

        readonly BoxView _selectionMark;

        public InlineMenuItem()
        {
            _icon = new VectorImage { HeightRequest = 24, HorizontalOptions = LayoutOptions.Center, WidthRequest = 24 };
            _label = new Label { HorizontalTextAlignment = TextAlignment.Center, TextColor = Color.White };
            // This 2-unit-high BoxView under the label is the underline. It has no width request,
            // so the vertical stack stretches it across the item.
            _selectionMark = new BoxView { Color = Color.White, HeightRequest = 2, IsVisible = false };

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                // The command gets a null parameter. A null command, or CanExecute returning
                // false, makes the tap do nothing.
                if (IsItemEnabled && Command?.CanExecute(null) == true)
                {
                    Command.Execute(null);
                }
            };
            GestureRecognizers.Add(tapGestureRecognizer);

            Content = new StackLayout { Spacing = 4, Children = { _icon, _label, _selectionMark } };
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public ImageSource IconSource
        {
            get => (ImageSource)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        public bool IsItemEnabled
        {
            get => (bool)GetValue(IsItemEnabledProperty);
            set => SetValue(IsItemEnabledProperty, value);
        }

        public bool IsItemSelected
        {
            get => (bool)GetValue(IsItemSelectedProperty);
            set => SetValue(IsItemSelectedProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}

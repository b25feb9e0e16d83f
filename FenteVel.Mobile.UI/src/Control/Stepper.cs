/*
 * A minus, value, plus row for whole numbers. The click handlers clamp each step to the range from
 * MinValue to MaxValue. Any change to Value or to either bound reruns UpdateButtons, which
 * refreshes the label and disables any button whose step would leave the range. Value binds
 * two-way, so taps write back to the bound source.
 */
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Whole-number stepper: "-" and "+" buttons around the value, kept between MinValue and
    /// MaxValue. Value binds two-way.
    /// </summary>
    public class Stepper : ContentView
    {
        public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(
            nameof(MaxValue), typeof(int), typeof(Stepper), int.MaxValue,
            propertyChanged: (bindable, oldValue, newValue) => ((Stepper)bindable).UpdateButtons());

        public static readonly BindableProperty MinValueProperty = BindableProperty.Create(
            nameof(MinValue), typeof(int), typeof(Stepper), 0,
            propertyChanged: (bindable, oldValue, newValue) => ((Stepper)bindable).UpdateButtons());

        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(int), typeof(Stepper), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((Stepper)bindable).UpdateButtons());

        readonly Button _decrementButton;

        readonly Button _incrementButton;

        readonly Label _valueLabel;

        public Stepper()
        {
            _decrementButton = new Button { Text = "-", WidthRequest = 40 };
            // Example with MinValue 1, MaxValue 3 and Value 2: tapping minus sets Max(1, 1) = 1,
            // which then disables minus. Tapping plus twice from 1 reaches 3 and disables plus.
            _decrementButton.Clicked += (sender, e) => Value = System.Math.Max(MinValue, Value - 1);

            _incrementButton = new Button { Text = "+", WidthRequest = 40 };
            _incrementButton.Clicked += (sender, e) => Value = System.Math.Min(MaxValue, Value + 1);

            _valueLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center, WidthRequest = 30 };

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { _decrementButton, _valueLabel, _incrementButton }
            };

            // Called once here because the defaults raise no change callback. The label then shows
            // "0", and minus starts disabled because 0 is not above MinValue 0.
            UpdateButtons();
        }

        public int MaxValue
        {
            get => (int)GetValue(MaxValueProperty);
            set => SetValue(MaxValueProperty, value);
        }

        public int MinValue
        {
            get => (int)GetValue(MinValueProperty);
            set => SetValue(MinValueProperty, value);
        }

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        void UpdateButtons()
        {
            _valueLabel.Text = Value.ToString();
            // Clamping happens only in the click handlers. A Value set from outside the range is
            // shown as given, with the relevant button disabled.
            _decrementButton.IsEnabled = Value > MinValue;
            _incrementButton.IsEnabled = Value < MaxValue;
        }
    }
}

/*
 * Keeps the value label in step with the stepper's bindable state. The constructor fills it once,
 * and each later change of Value or ZeroValueText refills it through OnPropertyChanged. The minus
 * and plus handlers only set Value, so they reach the label by that same path.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// The half of RenvatorStepper that the two other files use: the parts built by
    /// InitializeComponent, the value properties and event, and the minus and plus handlers. The
    /// value label shows Value, or ZeroValueText when Value is 0 and that text is set.
    /// </summary>
    public partial class RenvatorStepper
    {
        private RenvatorStepper ThisRenvatorStepper;
        private Stepper InternalStepper;
        private RenvatorLabel InternalValueLabel;

        public RenvatorStepper()
        {
            InitializeComponent();
            // The first fill comes after InitializeComponent, because UpdateValueLabel does
            // nothing while InternalValueLabel is null.
            UpdateValueLabel();
        }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public double Increment
        {
            get => (double)GetValue(IncrementProperty);
            set => SetValue(IncrementProperty, value);
        }

        public double Maximum
        {
            get => (double)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public string ZeroValueText
        {
            get => (string)GetValue(ZeroValueTextProperty);
            set => SetValue(ZeroValueTextProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Only these two properties change the label text.
            if (propertyName == nameof(Value) || propertyName == nameof(ZeroValueText))
                UpdateValueLabel();
        }

        /// <summary>
        /// Example: with Value 3 and Increment 0.5, minus sets 2.5 and plus sets 3.5, through the
        /// Value setter.
        /// </summary>
        private void OnInternalMinusButtonClicked(object sender, EventArgs e) => Value -= Increment;

        private void OnInternalPlusButtonClicked(object sender, EventArgs e) => Value += Increment;

        private void UpdateValueLabel()
        {
            if (InternalValueLabel is null)
                return;

            // Example: Value 0 with ZeroValueText null or empty shows 0; a value of 2.5 shows as
            // 2,5 under a culture with a decimal comma.
            InternalValueLabel.Text = Value == 0 && !string.IsNullOrEmpty(ZeroValueText)
                ? ZeroValueText
                : Value.ToString(CultureInfo.CurrentCulture);
        }
    }
}

/*
 * Caps a numeric label: it listens for changes to the label's Text, and when the text parses to an
 * integer above MaxCounter it replaces the text with the cap plus a sign and switches to
 * MinimizedFontSize. Values at or below the cap restore the font size recorded when the behavior
 * was attached.
 */
using Xamarin.Forms;
using System;
using System.ComponentModel;

namespace FenteVel.Mobile.UI.Behavior
{
    public class CounterLabelBehavior : Behavior<Label>
    {
        #region Properties
        public int MaxCounter { get; set; }
        public double MinimizedFontSize { get; set; }
        #endregion

        #region Fields
        private double defaultFontSize = 0;
        private Label targetLabel;
        #endregion

        #region Methods
        protected override void OnAttachedTo(Label bindable)
        {
            base.OnAttachedTo(bindable);
            targetLabel = bindable;
            defaultFontSize = bindable.FontSize;
            bindable.PropertyChanged += BindableOnPropertyChanged;
        }

        protected override void OnDetachingFrom(Label bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.PropertyChanged -= BindableOnPropertyChanged;
            targetLabel = null;
        }

        private void OnTextChanged()
        {
            // Text that is not a number is left as it is, and so is the font.
            if (targetLabel.Text == null || !int.TryParse(targetLabel.Text, out int counterValue)) return;
            if (counterValue > MaxCounter)
            {
                if (targetLabel.FontSize.Equals(defaultFontSize))
                    targetLabel.FontSize = MinimizedFontSize;
                // Writing Text raises PropertyChanged again, but a value like "99+" fails
                // int.TryParse, so that nested call returns at once; for example, MaxCounter 99
                // turns "150" into "99+".
                targetLabel.Text = $"{MaxCounter}+";
            }
            else if (!targetLabel.FontSize.Equals(defaultFontSize))
                targetLabel.FontSize = defaultFontSize;
        }
        #endregion

        #region Observers
        private void BindableOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text")
            {
                OnTextChanged();
            }
        }
        #endregion
    }

}

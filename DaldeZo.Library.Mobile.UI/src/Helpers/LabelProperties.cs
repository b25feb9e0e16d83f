using System;

using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    /// <summary>
    /// Provides extension properties for labels.
    /// </summary>
    public static partial class LabelProperties
    {
        /// <summary>
        /// The is text decorations workaround enabled property.
        /// </summary>
        public static readonly BindableProperty IsTextDecorationsWorkaroundEnabledProperty =
            BindableProperty.CreateAttached("IsTextDecorationsWorkaroundEnabled", typeof(bool), typeof(ViewProperties), null, propertyChanged: OnIsTextDecorationsWorkaroundEnabledChanged);

        /// <summary>
        /// Runs once per label: the handler unsubscribes itself first, so later size changes do not
        /// toggle the text type again.
        /// </summary>
        static void OnSizeChanged(object sender, EventArgs e)
        {
            var label = (Label)sender;
            label.SizeChanged -= OnSizeChanged;

            var type = label.TextType;
            // Switching to the opposite type and straight back forces the label to re-render its
            // text with decorations, while leaving TextType at its original value.
            var oppositeType = type == TextType.Html ? TextType.Text : TextType.Html;

            label.TextType = oppositeType;
            label.TextType = type;
        }

        /// <summary>
        /// Gets a value indicating whether the is text decorations workaround enabled property is true or false.
        /// </summary>
        /// <param name="view">The view on which the workaround should be applied.</param>
        /// <returns>The determined value.</returns>
        public static bool GetIsTextDecorationsWorkaroundEnabled(BindableObject view)
        {
            // The cast to bool assumes the property holds a bool value; the default value given at
            // registration is null.
            return (bool)view.GetValue(IsTextDecorationsWorkaroundEnabledProperty);
        }

        /// <summary>
        /// Sets the is text decorations workaround enabled property.
        /// </summary>
        /// <param name="view">The view on which to set the workaround.</param>
        /// <param name="value">The new value to set.</param>
        public static void SetIsTextDecorationsWorkaroundEnabled(BindableObject view, bool value)
        {
            view.SetValue(IsTextDecorationsWorkaroundEnabledProperty, value);
        }
    }
}

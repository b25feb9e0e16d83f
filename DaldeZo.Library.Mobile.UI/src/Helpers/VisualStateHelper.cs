/*
 * Exposes an attached VisualState string. Each time it is set to a non-null value,
 * VisualStateManager moves the element into the visual state of that name.
 */
using System;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    /// <summary>
    /// Handle Visual State attached property.
    /// </summary>
    public static class VisualStateHelper
    {
        public static readonly BindableProperty VisualStateProperty =
            BindableProperty.CreateAttached("VisualState", typeof(string), typeof(VisualStateHelper), null, propertyChanged: VisualStatePropertyChanged);

        public static string GetVisualState(BindableObject view) => (string)view.GetValue(VisualStateProperty);
        public static void SetVisualState(BindableObject view, string value) => view.SetValue(VisualStateProperty, value);

        private static void VisualStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            try
            {
                var visualState = (string)newValue;
                // Clearing the property to null leaves the element in whatever state it is already
                // in.
                if (newValue == null)
                {
                    return;
                }

                // The bindable is cast to VisualElement, so attaching this to a non-visual object
                // throws, and the catch rethrows the exception unchanged.
                VisualStateManager.GoToState((VisualElement)bindable, visualState);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}

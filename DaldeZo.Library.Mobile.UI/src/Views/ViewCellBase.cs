/*
 * Adds a bindable IsBusy flag to a cell view. Each change calls the overridable UpdateIsBusy,
 * which enables or disables every view in ViewsToDisableWhenBusy.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Views
{
    public class ViewCellBase : ContentView
    {
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(
                nameof(IsBusy),
                typeof(bool),
                typeof(ViewCellBase));

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        protected IEnumerable<View> ViewsToDisableWhenBusy { get; set; }

        /// <summary>
        /// With IsBusy true, each listed view is disabled. With it false, each is enabled again. A
        /// null list changes nothing.
        /// </summary>
        protected virtual void UpdateIsBusy()
        {
            if (ViewsToDisableWhenBusy != null)
            {
                foreach (var view in ViewsToDisableWhenBusy)
                {
                    view.IsEnabled = !IsBusy;
                }
            }
        }

        protected override void OnPropertyChanged(string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsBusy))
            {
                UpdateIsBusy();
            }
        }
    }
}

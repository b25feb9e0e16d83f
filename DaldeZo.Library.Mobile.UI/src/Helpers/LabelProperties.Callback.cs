using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    public static partial class LabelProperties
    {
        /// <summary>
        /// Enabling the workaround on a label makes its next size change re-render its text
        /// (OnSizeChanged); disabling it before then cancels that.
        /// </summary>
        static void OnIsTextDecorationsWorkaroundEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not Label label)
                return;

            label.SizeChanged -= OnSizeChanged;
            if ((bool)newValue)
                label.SizeChanged += OnSizeChanged;
        }
    }
}

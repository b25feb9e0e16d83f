/*
 * Card page typed to a view model T: each constructor passes T, and any given parameters, to
 * BindViewModel, and BindingContext returns the bound value as T.
 */
using DaldeZo.Library.Mobile.ViewModel;


namespace FenteVel.Mobile.UI.Control.Page
{
    public class GenericCardPage<T> : CardPage
        where T : PageViewModelBase
    {
        protected GenericCardPage()
        {
            BindViewModel<T>();
        }

        protected GenericCardPage(params object[] parameters)
        {
            BindViewModel<T>(parameters);
        }

        public new T BindingContext
        {
            // If the stored context is not null and not a T, this cast throws
            // InvalidCastException.
            get => (T)base.GetValue(BindingContextProperty);
            set { base.SetValue(BindingContextProperty, value); }
        }
    }
}

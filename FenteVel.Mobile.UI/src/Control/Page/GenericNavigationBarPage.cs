/*
 * Navigation bar page typed to a view model T: both constructors run the base constructor first,
 * then pass T and any parameters to BindViewModel.
 */
using DaldeZo.Library.Mobile.ViewModel;


namespace FenteVel.Mobile.UI.Control.Page
{
    public class GenericNavigationBarPage<T> : NavigationBarPage
        where T : PageViewModelBase
    {
        public GenericNavigationBarPage() : base()
        {
            BindViewModel<T>();
        }

        public GenericNavigationBarPage(params object[] parameters) : base()
        {
            BindViewModel<T>(parameters);
        }


        /// <summary>
        /// Reads and writes BindingContextProperty, so it always shares its value with
        /// BindingContext; the cast throws if that value is not null and not a T.
        /// </summary>
        public new T ViewModel
        {
            get => (T)base.GetValue(BindingContextProperty);
            set { base.SetValue(BindingContextProperty, value); }
        }
    }
}

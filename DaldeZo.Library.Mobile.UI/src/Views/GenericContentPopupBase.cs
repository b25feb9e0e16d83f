/*
 * Fixes a popup to one view model type T. Its constructors resolve and bind a T through
 * BindViewModel, and every change to the binding context copies that context into the typed
 * ViewModel property.
 */
using DaldeZo.Library.Mobile.ViewModel;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Views
{
    public class GenericContentPopupBase<T> : ContentPopupBase
       where T : PopupViewModelBase
    {
        public static readonly BindableProperty ViewModelProperty =
           BindableProperty.Create(
               nameof(ViewModel),
               typeof(T),
               typeof(BindableObject));

        protected GenericContentPopupBase()
        {
            BindViewModel<T>();
        }

        protected GenericContentPopupBase(params object[] parameters)
        {
            BindViewModel<T>(parameters);
        }

        public T ViewModel
        {
            get => (T)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A null context sets ViewModel to null. A context that is not a T makes this cast
            // throw.
            ViewModel = (T)BindingContext;
        }
    }
}

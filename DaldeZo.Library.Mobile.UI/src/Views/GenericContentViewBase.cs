/*
 * Gives a content view a typed ViewModel property that follows its binding context each time that
 * context changes.
 */
using DaldeZo.Library.Mobile.ViewModel;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Views
{
    public class GenericContentViewBase<T> : ContentViewBase
        where T : ViewModelBase
    {
        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create(
                nameof(ViewModel),
                typeof(T),
                typeof(BindableObject));

        public T ViewModel
        {
            get => (T)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A null context gives a null ViewModel. A context that is not a T makes the cast
            // throw.
            ViewModel = (T)BindingContext;
        }
    }
}

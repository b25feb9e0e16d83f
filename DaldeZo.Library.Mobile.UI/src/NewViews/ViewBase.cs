/*
 * Mirrors the SubViewModels collection of the bound view model into a bindable property and turns
 * its contents and later changes into add and remove hooks for subclasses. Once the binding
 * context is an IViewModel, a binding to its "SubViewModels" path sets the property. The change
 * callback then unsubscribes from the old collection, reports each item already in the new one as
 * added, and subscribes to its item changes.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DaldeZo.Library.Mobile.NewViewModel;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.NewViews
{
    /// <summary>
    /// View whose binding context is an IViewModel; like PageBase, it mirrors the view model's sub
    /// view models and raises an overridable hook for each one added or removed.
    /// </summary>
    public abstract class ViewBase : ContentView
    {
        /// <summary>
        /// This callback runs only when the whole collection is replaced; item changes arrive
        /// through the CollectionChanged subscription.
        /// </summary>
        public static readonly BindableProperty SubViewModelsProperty = BindableProperty.Create("SubViewModels", typeof(ObservableCollection<IViewModel>), typeof(ViewBase), null, propertyChanged: OnSubViewModelsChanged);

        public ObservableCollection<IViewModel> SubViewModels
        {
            get => (ObservableCollection<IViewModel>)GetValue(SubViewModelsProperty);
            set => SetValue(SubViewModelsProperty, value);
        }

        /// <summary>
        /// Null when BindingContext is not an IViewModel.
        /// </summary>
        public IViewModel ViewModel => BindingContext as IViewModel;

        protected virtual void OnSubViewModelAdded(IViewModel viewModel)
        {
        }

        protected virtual void OnSubViewModelRemoved(IViewModel viewModel)
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (ViewModel == null)
                return;

            SetBinding(SubViewModelsProperty, new Binding("SubViewModels"));
        }

        static void OnSubViewModelsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ViewBase)bindable;
            // Items of the old collection are not reported as removed; only its handler is
            // detached.
            if (oldValue is ObservableCollection<IViewModel> oldSubViewModels)
                oldSubViewModels.CollectionChanged -= view.OnSubViewModelsCollectionChanged;

            if (newValue is not ObservableCollection<IViewModel> newSubViewModels)
                return;

            // Reporting existing items before subscribing means each item is reported as added
            // once.
            foreach (IViewModel viewModel in newSubViewModels)
                view.OnSubViewModelAdded(viewModel);
            newSubViewModels.CollectionChanged += view.OnSubViewModelsCollectionChanged;
        }

        void OnSubViewModelsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (object viewModel in e.NewItems)
                    OnSubViewModelAdded((IViewModel)viewModel);
            }

            // A Replace reports the new items before the removed ones. A Reset, as from Clear,
            // carries no OldItems, so no removal is reported.
            if (e.OldItems != null)
            {
                foreach (object viewModel in e.OldItems)
                    OnSubViewModelRemoved((IViewModel)viewModel);
            }
        }
    }
}

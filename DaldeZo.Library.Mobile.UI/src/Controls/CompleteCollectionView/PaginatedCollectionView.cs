/*
 * Builds the same refresh-and-list tree as the CompleteCollectionView in the Old namespace, but
 * every paging setting, the threshold and the refresh command included, comes from the binding
 * context. Only ItemTemplate and EmptyText bind to the control. The inner views are locals because
 * nothing touches them after construction.
 */
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.CompleteCollectionView
{
    /// <summary>
    /// Pull-to-refresh list of a PaginatedCollectionViewModelBase (its binding context): the items
    /// are its ItemsSource shown with ItemTemplate; pulling runs its RefreshCommand, and reaching
    /// the last RemainingItemsThreshold items runs its RetrieveNextItemsCommand. EmptyText is shown
    /// when there is no item.
    /// </summary>
    public class PaginatedCollectionView : ContentView
    {
        public static readonly BindableProperty EmptyTextProperty =
            BindableProperty.Create(nameof(EmptyText), typeof(string), typeof(PaginatedCollectionView), null);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(PaginatedCollectionView), null);

        public PaginatedCollectionView()
        {
            var collectionView = new CollectionView();
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ItemsSource"));
            // If the context has no RemainingItemsThreshold, this binding does not resolve and the
            // CollectionView keeps its own default threshold.
            collectionView.SetBinding(ItemsView.RemainingItemsThresholdProperty, new Binding("RemainingItemsThreshold"));
            collectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("RetrieveNextItemsCommand"));
            collectionView.SetBinding(ItemsView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
            collectionView.SetBinding(ItemsView.EmptyViewProperty, new Binding(nameof(EmptyText), source: this));

            var refreshView = new RefreshView { Content = collectionView };
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));
            // No property on the control overrides this binding, so the refresh command always
            // comes from the binding context. Refreshing then depends on the context's
            // IsRefreshing, bound just above, to end the spinner.
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshCommand"));
            Content = refreshView;
        }

        public string EmptyText
        {
            get => (string)GetValue(EmptyTextProperty);
            set => SetValue(EmptyTextProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }
    }
}

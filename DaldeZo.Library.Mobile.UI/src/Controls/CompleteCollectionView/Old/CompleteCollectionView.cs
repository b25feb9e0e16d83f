/*
 * Stacks a RefreshView around a CollectionView. Both are wired by path to the inherited binding
 * context (ItemsSource, RetrieveNextItemsCommand, IsRefreshing, RefreshCommand), while
 * ItemTemplate and EmptyText bind to the control itself. UpdateRefreshCommand decides where the
 * refresh command comes from; the constructor calls it once, and RefreshCommand's changed callback
 * calls it again. The two fields let that callback and ScrollTop reach the inner views after
 * construction.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.CompleteCollectionView.Old
{
    /// <summary>
    /// Pull-to-refresh list of a CompleteCollectionViewModelBase (its binding context): the items
    /// are its ItemsSource shown with ItemTemplate, and reaching the last item runs its
    /// RetrieveNextItemsCommand. Pulling runs RefreshCommand when one is set, else the view
    /// model's RefreshCommand. EmptyText is shown when there is no item.
    /// </summary>
    public class CompleteCollectionView : ContentView
    {
        public static readonly BindableProperty EmptyTextProperty =
            BindableProperty.Create(nameof(EmptyText), typeof(string), typeof(CompleteCollectionView), null);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CompleteCollectionView), null);

        public static readonly BindableProperty RefreshCommandProperty =
            BindableProperty.Create(nameof(RefreshCommand), typeof(ICommand), typeof(CompleteCollectionView), null,
                propertyChanged: (b, o, n) => ((CompleteCollectionView)b).UpdateRefreshCommand());

        readonly CollectionView _collectionView;
        readonly RefreshView _refreshView;

        public CompleteCollectionView()
        {
            // A threshold of 1 asks for the next page when only one item is left to be scrolled
            // into view.
            _collectionView = new CollectionView { RemainingItemsThreshold = 1 };
            _collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ItemsSource"));
            _collectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("RetrieveNextItemsCommand"));
            _collectionView.SetBinding(ItemsView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
            // EmptyView takes the plain string, which the CollectionView shows as text. A null
            // EmptyText shows nothing for an empty list.
            _collectionView.SetBinding(ItemsView.EmptyViewProperty, new Binding(nameof(EmptyText), source: this));

            _refreshView = new RefreshView { Content = _collectionView };
            _refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));
            // Called here because the changed callback does not run for RefreshCommand's null
            // default. Without this call the refresh view would start with no command.
            UpdateRefreshCommand();
            Content = _refreshView;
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

        public ICommand RefreshCommand
        {
            get => (ICommand)GetValue(RefreshCommandProperty);
            set => SetValue(RefreshCommandProperty, value);
        }

        /// <summary>
        /// Brings the first item back into view.
        /// </summary>
        public void ScrollTop() => _collectionView.ScrollTo(0, position: ScrollToPosition.Start, animate: false);

        void UpdateRefreshCommand()
        {
            // A command set on the control is assigned as a local value, which takes the place of
            // any earlier fallback binding. Setting RefreshCommand back to null binds again to the
            // context's RefreshCommand.
            if (RefreshCommand != null)
                _refreshView.Command = RefreshCommand;
            else
                _refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshCommand"));
        }
    }
}

/*
 * Lays out a two-dimensional array of items as a grid, with one child view per cell, and rebuilds
 * whenever ItemsSource is replaced. The ItemsSource change callback calls CreateChildren. It sizes
 * the view cache and the row and column definitions to the array, then visits each cell through
 * CreateOrUpdateItemView. ItemsViews is the cache the two methods share: a view made for a cell is
 * reused on later updates while the array shape stays the same. A cell's view comes from
 * ItemTemplate when one is set, otherwise it is a centered RenvatorLabel showing the item's text.
 */
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    public class BindableGrid : Grid
    {
        /// <summary>
        /// Assigning a different array, even one of the same shape, triggers a full pass over the
        /// cells. Changing elements of the current array in place does not, because the property
        /// value itself is unchanged.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemsSource", typeof(object[,]), typeof(BindableGrid), propertyChanged:
                (b, _, _) => ((BindableGrid)b).CreateChildren());

        public object[,] ItemsSource
        {
            get => (object[,])GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>
        /// Indexed like ItemsSource, as [column, row]; a null entry means no view has been made for
        /// that cell yet.
        /// </summary>
        public View[,] ItemsViews { get; private set; }

        public static readonly BindableProperty ItemTemplateProperty
            = BindableProperty.Create("ItemTemplate", typeof(DataTemplate), typeof(BindableGrid));

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        private void CreateChildren()
        {
            // A null or empty array returns before anything is touched, so the previous children
            // and definitions stay on screen.
            if (ItemsSource is null || ItemsSource.Length == 0)
            {
                return;
            }

            // The first dimension is columns and the second is rows: a 3 by 2 array gives three
            // star-width columns and two auto-height rows.
            var numberOfColumns = ItemsSource.GetLength(0);
            var numberOfRows = ItemsSource.GetLength(1);
            if (ItemsViews is null || ItemsViews.GetLength(0) != numberOfColumns || ItemsViews.GetLength(1) != numberOfRows)
            {
                // On a shape change the old views are taken out of Children and the cache is
                // replaced, so every cell gets a fresh view below.
                if (ItemsViews is not null)
                {
                    foreach (View oldView in ItemsViews)
                    {
                        if (oldView is not null)
                        {
                            Children.Remove(oldView);
                        }
                    }
                }

                ItemsViews = new View[numberOfColumns, numberOfRows];
            }

            if (ColumnDefinitions.Count != numberOfColumns || RowDefinitions.Count != numberOfRows)
            {
                ColumnDefinitions.Clear();
                RowDefinitions.Clear();

                for (int column = 0; column < numberOfColumns; column++)
                {
                    ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                }

                for (int row = 0; row < numberOfRows; row++)
                {
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }
            }

            for (int column = 0; column < numberOfColumns; column++)
            {
                for (int row = 0; row < numberOfRows; row++)
                {
                    CreateOrUpdateItemView(column, row);
                }
            }
        }

        /// <summary>
        /// Reuses the cached view when there is one. Otherwise it creates a view only for a
        /// non-null item, stores it in the cache and adds it to the grid at its cell. A cell whose
        /// item turns null keeps its view but hides it.
        /// </summary>
        private void CreateOrUpdateItemView(int column, int row)
        {
            object item = ItemsSource[column, row];
            View view = null;
            bool justCreated = false;

            if (ItemsViews[column, row] is not null)
            {
                view = ItemsViews[column, row];
            }
            else if (item != null)
            {
                if (ItemTemplate is not null)
                {
                    DataTemplate itemViewTemplate = ItemTemplate;

                    // ReSharper disable once MergeCastWithTypeCheck
                    if (ItemTemplate is DataTemplateSelector selector)
                    {
                        // A selector chooses the template for each item; the container argument is
                        // passed as null here.
                        itemViewTemplate = selector.SelectTemplate(item, null);
                    }

                    view = (View)itemViewTemplate.CreateContent();
                    ItemsViews[column, row] = view;
                    justCreated = true;
                }
                else
                {
                    view = new RenvatorLabel()
                    {
                        HorizontalTextAlignment = TextAlignment.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                        TextColor = Color.Black
                    };
                    ItemsViews[column, row] = view;
                    justCreated = true;
                }
            }

            if (view is not null)
            {
                if (ItemTemplate is not null)
                {
                    view.BindingContext = item;
                    view.IsVisible = item is not null;
                }
                else
                {
                    // ReSharper disable once MergeCastWithTypeCheck
                    // ReSharper disable once ConvertIfStatementToSwitchStatement
                    if (view is RenvatorLabel labelView)
                    {
                        labelView.Text = item?.ToString();
                        labelView.IsVisible = item is not null;
                    }
                }
            }
            
            if (justCreated)
            {
                Children.Add(view, column, row);
            }
        }
    }
}

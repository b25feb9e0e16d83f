// Stands in for the Xamarin.CommunityToolkit.Markup helpers the code uses: fluent Bind, Row, Column and CenterVertical,
// and grid definitions from lengths.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Markup
{
    public static class ElementExtensions
    {
        public static TBindable Bind<TBindable>(this TBindable bindable, BindableProperty targetProperty, string path = ".")
            where TBindable : BindableObject
        {
            bindable.SetBinding(targetProperty, path);
            return bindable;
        }

        public static TView Row<TView>(this TView view, int row) where TView : BindableObject
        {
            Grid.SetRow(view, row);
            return view;
        }

        public static TView Column<TView>(this TView view, int column) where TView : BindableObject
        {
            Grid.SetColumn(view, column);
            return view;
        }

        public static TView CenterVertical<TView>(this TView view) where TView : View
        {
            view.VerticalOptions = LayoutOptions.Center;
            return view;
        }
    }

    public static class GridRowsColumns
    {
        public static GridLength Auto => GridLength.Auto;

        public static GridLength Star => GridLength.Star;

        public static class Columns
        {
            public static ColumnDefinitionCollection Define(params GridLength[] widths)
            {
                var columnDefinitions = new ColumnDefinitionCollection();
                foreach (GridLength width in widths)
                    columnDefinitions.Add(new ColumnDefinition { Width = width });
                return columnDefinitions;
            }
        }

        public static class Rows
        {
            public static RowDefinitionCollection Define(params GridLength[] heights)
            {
                var rowDefinitions = new RowDefinitionCollection();
                foreach (GridLength height in heights)
                    rowDefinitions.Add(new RowDefinition { Height = height });
                return rowDefinitions;
            }
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DaldeZo.Library.Mobile.NewViewModel;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// The half of RenvatorSegmentedControl that its other file uses: a new items source becomes
    /// one column per item in the internal grid, each item view selects its item when tapped, and
    /// the selection frame is sized to one column.
    /// </summary>
    public partial class RenvatorSegmentedControl
    {
        private readonly HashSet<View> _tappableItemViews = new HashSet<View>();

        private static void OnItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (RenvatorSegmentedControl)bindable;
            segmentedControl._internalItemsSource = ((IEnumerable)newValue)?.Cast<object>().ToList() ?? new List<object>();

            var items = new object[segmentedControl._internalItemsSource.Count, 1];
            for (int index = 0; index < segmentedControl._internalItemsSource.Count; index++)
                items[index, 0] = segmentedControl._internalItemsSource[index];
            segmentedControl.InternalGrid.ItemsSource = items;

            if (segmentedControl.InternalGrid.ItemsViews != null)
            {
                foreach (View itemView in segmentedControl.InternalGrid.ItemsViews)
                {
                    if (itemView == null || !segmentedControl._tappableItemViews.Add(itemView))
                        continue;

                    var tapGestureRecognizer = new TapGestureRecognizer();
                    tapGestureRecognizer.Tapped += segmentedControl.OnTapped;
                    itemView.GestureRecognizers.Add(tapGestureRecognizer);
                }
            }

            segmentedControl.SetSelectionFrameSize();
            if (segmentedControl.SelectedItem is SegmentCellObservableBase selectedSegmentCell)
            {
                segmentedControl.UpdateSelectionVisualStates(selectedSegmentCell);
                segmentedControl.UpdateSelectionFramePosition();
            }
        }
    }
}

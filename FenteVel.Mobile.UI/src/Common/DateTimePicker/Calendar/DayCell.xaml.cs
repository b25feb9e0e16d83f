/*
 * Shows one calendar day cell whose background reflects the day's selection kind. Each time
 * OnViewStateChanged runs, the cell puts a view matching ViewState into its selection background,
 * creating each kind's view on first use and keeping it for reuse.
 */
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DayCell : CellBase<DayCellObservable>
    {


        /// <summary>
        /// Each field caches at most one view per selection kind, so repeated state changes reuse
        /// the same instance instead of allocating a new one.
        /// </summary>
        private EndRangeSelectionView _endRangeSelectionView;
        private InRangeSelectionView _inRangeSelectionView;
        private SimpleSelectionView _simpleSelectionView;
        private StartRangeSelectionView _startRangeSelectionView;

        public DayCell()
        {
            InitializeComponent();
        }

        protected override void OnViewStateChanged()
        {
            // None and any unlisted value set Content to null, which clears the background;
            // Simple, then None, then Simple again shows the same cached SimpleSelectionView.
            SelectionBackground.Content = ViewState switch
            {
                DaySelectionType.None => null,
                DaySelectionType.Simple => _simpleSelectionView ??= new SimpleSelectionView(),
                DaySelectionType.StartRange => _startRangeSelectionView ??= new StartRangeSelectionView(),
                DaySelectionType.InRange => _inRangeSelectionView ??= new InRangeSelectionView(),
                DaySelectionType.EndRange => _endRangeSelectionView ??= new EndRangeSelectionView(),
                _ => null
            };
        }
    }
}

/*
 * Segment cell for a segmented control that takes a label and a view state, which defaults to
 * Normal.
 */
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.SegmentedControl;

public class SegmentCellObservable : SegmentCellObservableBase<SegmentedControlViewState>
{
    public SegmentCellObservable(string text, SegmentedControlViewState segmentedControlViewState = SegmentedControlViewState.Normal)
        : base(text, segmentedControlViewState)
    {
    }
}

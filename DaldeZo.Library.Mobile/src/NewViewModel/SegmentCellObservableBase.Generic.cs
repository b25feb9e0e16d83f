/*
 * Segment cell whose segmented-control value is read back with its concrete enum type. The getter
 * unboxes the value without a null check.
 */
using System;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public class SegmentCellObservableBase<TSegmentedControlViewState> : SegmentCellObservableBase where TSegmentedControlViewState:Enum
	{
		protected SegmentCellObservableBase(string text, TSegmentedControlViewState segmentedControlViewState)
			: base(text, segmentedControlViewState)
		{
		}

		public new TSegmentedControlViewState SegmentedControlViewState => (TSegmentedControlViewState) base.SegmentedControlViewState;
	}
}

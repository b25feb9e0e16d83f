/*
 * Selectable segment cell that holds a label and the segmented control's enum value, with its own
 * `ViewState` typed as `SelectionType`. Both fields are set in the constructor and raise change
 * notification.
 */
using System;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public class SegmentCellObservableBase : CellObservableBase<SelectionType>
	{
		private Enum _segmentedControlViewState;
		private string _text;

		protected SegmentCellObservableBase(string text, Enum segmentedControlViewState)
		{
			Text = text;
			SegmentedControlViewState = segmentedControlViewState;
		}

		public Enum SegmentedControlViewState
		{
			get => _segmentedControlViewState;
			set => SetProperty(ref _segmentedControlViewState, value);
		}

		public string Text
		{
			get => _text;
			set => SetProperty(ref _text, value);
		}
	}
}

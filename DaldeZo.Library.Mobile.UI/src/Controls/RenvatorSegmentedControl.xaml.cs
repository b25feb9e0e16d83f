/*
 * A segmented selector that lays a sliding selection frame over a grid of item views, one segment
 * per item, and keeps a two-way bindable SelectedItem in step with taps and horizontal pans.
 * Tapping a view or ending a pan sets SelectedItem, and its change handler moves each cell to a
 * Selected or Unselected visual state, animates the frame to the chosen cell and runs Command. The
 * frame is sized as one over the item count and placed by the cell's X, so the position logic
 * relies on _internalItemsSource and the grid's ItemsViews listing items in the same order. A
 * _lock flag, shared by the animation and the pan handler, keeps drags and overlapping slides from
 * fighting over the frame's translation.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenvatorSegmentedControl : Frame, ICommandElement
    {
        /// <summary>
        /// True only while a slide animation runs. Pans are ignored and new slide requests return
        /// while it is set.
        /// </summary>
        private bool _lock;
        /// <summary>
        /// The items that segment indexes refer to: pan snapping, frame width and slide target all
        /// index into this list, so it must be set before any selection or pan handler runs.
        /// </summary>
        private List<object> _internalItemsSource;

        public RenvatorSegmentedControl()
        {
            InitializeComponent();
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public Brush SelectionFrameBackground
        {
            get { return (Brush)GetValue(SelectionFrameBackgroundProperty); }
            set { SetValue(SelectionFrameBackgroundProperty, value); }
        }

        public float SelectionFrameCornerRadius
        {
            get { return (float)GetValue(SelectionFrameCornerRadiusProperty); }
            set { SetValue(SelectionFrameCornerRadiusProperty, value); }
        }

        public bool SelectionFrameHasShadow
        {
            get { return (bool)GetValue(SelectionFrameHasShadowProperty); }
            set { SetValue(SelectionFrameHasShadowProperty, value); }
        }

        public double SelectionFrameHeightRequest
        {
            get { return (double)GetValue(SelectionFrameHeightRequestProperty); }
            set { SetValue(SelectionFrameHeightRequestProperty, value); }
        }

        public Thickness SelectionFrameMargin
        {
            get { return (Thickness)GetValue(SelectionFrameMarginProperty); }
            set { SetValue(SelectionFrameMarginProperty, value); }
        }

        #region Bindable Properties

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(RenvatorSegmentedControl));

        /// <summary>
        /// The default mode is OneTime, so a bound command is read once unless the binding asks for
        /// another mode. Changes go through the ICommandElement hooks.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command),
    typeof(ICommand), typeof(RenvatorSegmentedControl), null, BindingMode.OneTime,
    propertyChanged: (bo, ov, nv) => ((ICommandElement)bo).OnCommandChanged(ov, nv),
    propertyChanging: (bo, ov, nv) => ((ICommandElement)bo).OnCommandChanging(ov, nv));

        public static readonly BindableProperty SelectionFrameBackgroundProperty =
            BindableProperty.Create(nameof(SelectionFrameBackground), typeof(Brush), typeof(RenvatorSegmentedControl));

        public static readonly BindableProperty SelectionFrameCornerRadiusProperty =
            BindableProperty.Create(nameof(SelectionFrameCornerRadius), typeof(float), typeof(RenvatorSegmentedControl));

        public static readonly BindableProperty SelectionFrameHasShadowProperty =
            BindableProperty.Create(nameof(SelectionFrameHasShadow), typeof(bool), typeof(RenvatorSegmentedControl));

        public static readonly BindableProperty SelectionFrameHeightRequestProperty =
            BindableProperty.Create(nameof(SelectionFrameHeightRequest), typeof(double), typeof(RenvatorSegmentedControl));

        public static readonly BindableProperty SelectionFrameMarginProperty =
            BindableProperty.Create(nameof(SelectionFrameMargin), typeof(Thickness), typeof(RenvatorSegmentedControl));

        public static readonly BindableProperty ItemsSourceProperty =
    BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RenvatorSegmentedControl),
        propertyChanged: OnItemsSourcePropertyChanged);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RenvatorSegmentedControl));

        /// <summary>
        /// TwoWay by default, so taps and pans write the selection back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem),
            typeof(object), typeof(RenvatorSegmentedControl), null, BindingMode.TwoWay,
            propertyChanged: OnSelectedItemPropertyChanged);

        #endregion Bindable Properties

        #region Helper methods

        private void SetSelectionFrameSize()
        {
            // The frame's width as a fraction of the layout, one segment wide; for example 4 items
            // give 0.25. Zero items fall back to 1 instead of dividing by zero.
            var width = 1d / (_internalItemsSource.Count == 0 ? 1 : _internalItemsSource.Count);
            AbsoluteLayout.SetLayoutBounds(InternalSelectionFrame, new Rectangle(0, 0, width, 1));
            InternalSelectionFrame.IsVisible = true;
        }

        private async void UpdateSelectionFramePosition()
        {
            // Skips when nothing is selected, while a slide is already running, before the grid
            // has been measured, or when the selected item is not one of the items (it has no
            // segment to slide to). The size-changed handler calls this again once the grid has a
            // width.
            if (SelectedItem == null || _lock || InternalGrid.Width <= 0 || !_internalItemsSource.Contains(SelectedItem))
                return;

            // Held for the whole animation. Pans are ignored while it is set, and calls made in
            // that time return; a selection changed meanwhile is applied once the slide ends.
            var selectedItem = SelectedItem;
            _lock = true;
            var selectedItemIndex = _internalItemsSource.IndexOf(selectedItem);
            // The target is the selected cell's X inside the grid, so the frame lines up with the
            // cell even if segments are not of equal width.
            double xPosition = InternalGrid.ItemsViews[selectedItemIndex, 0].X;
            await InternalSelectionFrame.TranslateTo(xPosition, 0, 350, Easing.CubicInOut);
            _lock = false;
            if (!Equals(SelectedItem, selectedItem))
                UpdateSelectionFramePosition();
        }

        private void UpdateSelectionVisualStates(SegmentCellObservableBase selectedSegmentCell)
        {
            // Puts the whole control into the visual state named by the selected cell's
            // SegmentedControlViewState, if it has one.
            if (SelectedItem is SegmentCellObservableBase segmentCell && segmentCell.SegmentedControlViewState != null)
                VisualStateManager.GoToState(this, segmentCell.SegmentedControlViewState.ToString());

            for (int index = 0; index < InternalGrid.ItemsViews.GetLength(0); index++)
            {
                var itemsView = InternalGrid.ItemsViews[index, 0];
                // Compares by reference, while the slide uses Contains and Equals. An item that
                // only equals another by value can slide the frame without being marked Selected.
                var state = itemsView.BindingContext == selectedSegmentCell ? SelectionType.Selected : SelectionType.Unselected;
                VisualStateManager.GoToState(itemsView, state.ToString());
            }
        }

        #endregion Helper methods

        #region ICommandElement implementation

        /// <summary>
        /// Does nothing, so can-execute changes do not disable the control. Whether the command
        /// runs is checked only when the selection changes.
        /// </summary>
        public void CanExecuteChanged(object sender, EventArgs e)
        {
        }

        #endregion ICommandElement implementation

        #region Event handlers

        private void OnPan(object sender, PanUpdatedEventArgs e)
        {
            if (_lock)
                return;

            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // A rightward drag uses the offset directly. A leftward drag counts back from
                    // one frame width. For example, width 100 and TotalX -30 give 70.
                    var calculatedPosition = e.TotalX > 0 ? e.TotalX : InternalSelectionFrame.Width + e.TotalX;

                    // Keeps the frame between the first and last segment. With 4 items of width
                    // 100 the range is 0 to 300.
                    InternalSelectionFrame.TranslationX = Math.Max(0,
                        Math.Min(calculatedPosition, (_internalItemsSource.Count - 1) * InternalSelectionFrame.Width));
                    break;

                case GestureStatus.Completed:
                    // Adds half a width and truncates to snap to the nearest segment. For example,
                    // 160 gives (160+50)/100 = 2.1, which is index 2, and 140 gives index 1. The
                    // clamp keeps the result at most count-1, since 300 gives 3.5, which is index
                    // 3.
                    var selectedItemIndex = (int)((InternalSelectionFrame.TranslationX + InternalSelectionFrame.Width / 2) / InternalSelectionFrame.Width);
                    // When the value changes, its handler starts the slide and sets _lock, so the
                    // next call returns at once.
                    SelectedItem = _internalItemsSource[selectedItemIndex];
                    // Needed when the pan ends on the segment that was already selected: SetValue
                    // raises no change for an equal value, so only this call snaps the frame back.
                    UpdateSelectionFramePosition();
                    break;
            }
        }

        private void OnTapped(object sender, EventArgs e)
        {
            // Tapping the already selected segment sets an equal value, so no change is raised and
            // the command does not run again.
            SelectedItem = ((View)sender).BindingContext;
        }

        private static void OnSelectedItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null selection leaves visual states, frame position and command untouched.
            if (newValue == null)
                return;

            var segmentedControl = (RenvatorSegmentedControl)bindable;

            // Selected items must derive from SegmentCellObservableBase; this cast throws for any
            // other type.
            segmentedControl.UpdateSelectionVisualStates((SegmentCellObservableBase)newValue);
            segmentedControl.UpdateSelectionFramePosition();
            // The command receives CommandParameter when one is set, otherwise the newly selected
            // item.
            segmentedControl.Command?.ExecuteIfPossible(segmentedControl.CommandParameter ?? newValue);
        }

        private void InternalGrid_OnSizeChanged(object sender, EventArgs e)
        {
            // The grid has no width until it is first laid out, so a selection set earlier is
            // skipped and only slides into place here.
            if (InternalGrid.Width > 0)
                UpdateSelectionFramePosition();
        }
        #endregion Event Handlers
    }
}

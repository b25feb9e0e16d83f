/*
 * Draws a row of text segments with a highlight block behind the chosen one, which the user can
 * move by tapping a label or dragging the block. Assigning Items builds one grid column and one
 * label per item, sizes the block to one column and selects the item at SelectedIndex. Changes to
 * SelectedItem, from bindings or from gestures, run MoveSelectorToSelectedIndex, which finds the
 * matching label, records its index, animates the block there and recolours the labels. The
 * block's look is drawn with SkiaSharp: a two-colour gradient or a solid colour, in the shape
 * chosen by SegmentedControlType.
 */
#region

using System;
using System.Linq;
using System.Windows.Input;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Extensions = SkiaSharp.Views.Forms.Extensions;

#endregion

namespace FenteVel.Mobile.UI.Control.SegmentedControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SegmentedControl : Frame
    {
        /// <summary>
        /// Set while a tap is being handled, including while it awaits the command, so other taps
        /// and pan updates that arrive meanwhile are dropped.
        /// </summary>
        bool _isBusy;
        /// <summary>
        /// X of the last label picked by tap or pan; a drag adds its TotalX to this value.
        /// MoveSelectorToSelectedIndex does not update it.
        /// </summary>
        double _selectedFrameXCoordinate;
        /// <summary>
        /// Plain property, read only when the labels are built, so it must be set before Items to
        /// take effect.
        /// </summary>
        public TextAlignment HorizontalTextAlignment { get; set; }

        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items),
            typeof(System.Collections.Generic.IList<string>),
            typeof(SegmentedControl));

        public static readonly BindableProperty LabelStyleProperty = BindableProperty.Create(nameof(LabelStyle), typeof(Style), typeof(SegmentedControl),
            null,
            BindingMode.OneWay);

        /// <summary>
        /// Defaults to 0, so the first item is selected when Items is assigned. Only
        /// MoveSelectorToSelectedIndex writes it, through the private setter.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex),
            typeof(int),
            typeof(SegmentedControl),
            0,
            BindingMode.OneWay);

        public static readonly BindableProperty SelectedItemChangedCommandProperty = BindableProperty.Create(
            nameof(SelectedItemChangedCommand),
            typeof(ICommand),
            typeof(SegmentedControl),
            null,
            BindingMode.OneWay);

        /// <summary>
        /// Each gradient colour repaints the block when it changes; both must be non-default for
        /// the gradient to be used.
        /// </summary>
        public static readonly BindableProperty SelectedItemFirstGradientColorProperty = BindableProperty.Create(
            nameof(SelectedItemFirstGradientColor),
            typeof(Color),
            typeof(SegmentedControl),
            default(Color),
            BindingMode.OneWay,
            propertyChanged: UpdateSelectedItemFirstGradientColor);

        /// <summary>
        /// Two-way, so taps and drags write the chosen text back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem),
            typeof(string),
            typeof(SegmentedControl),
            null,
            BindingMode.TwoWay,
            propertyChanged: UpdateSelectedItem);

        public static readonly BindableProperty SelectedItemSecondGradientColorProperty = BindableProperty.Create(
            nameof(SelectedItemSecondGradientColor),
            typeof(Color),
            typeof(SegmentedControl),
            default(Color),
            BindingMode.OneWay,
            propertyChanged: UpdateSelectedItemSecondGradientColor);

        public static readonly BindableProperty SegmentedControlTypeProperty = BindableProperty.Create(nameof(SegmentedControlType),
            typeof(SegmentedControlType),
            typeof(SegmentedControl),
            SegmentedControlType.RoundedEdges,
            BindingMode.OneWay);

        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(nameof(SelectedTextColor),
            typeof(Color),
            typeof(SegmentedControl),
            default(Color),
            BindingMode.OneWay);

        public static readonly BindableProperty UnselectedTextColorProperty = BindableProperty.Create(nameof(UnselectedTextColor),
            typeof(Color),
            typeof(SegmentedControl),
            default(Color),
            BindingMode.OneWay);

        public SegmentedControl()
        {
            InitializeComponent();
        }

        public System.Collections.Generic.IList<string> Items
        {
            get => (System.Collections.Generic.IList<string>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        public Style LabelStyle
        {
            get => (Style)GetValue(LabelStyleProperty);
            set => SetValue(LabelStyleProperty, value);
        }

        public SegmentedControlType SegmentedControlType
        {
            get => (SegmentedControlType)GetValue(SegmentedControlTypeProperty);
            set => SetValue(SegmentedControlTypeProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            private set => SetValue(SelectedIndexProperty, value);
        }

        public string SelectedItem
        {
            get => (string)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public ICommand SelectedItemChangedCommand
        {
            get => (ICommand)GetValue(SelectedItemChangedCommandProperty);
            set => SetValue(SelectedItemChangedCommandProperty, value);
        }

        /// <summary>
        /// Not bindable and triggers no repaint; it is read only in SelectedFrame_PaintSurface when
        /// either gradient colour is unset.
        /// </summary>
        public Color SelectedItemColor { get; set; }

        public Color SelectedItemFirstGradientColor
        {
            get => (Color)GetValue(SelectedItemFirstGradientColorProperty);
            set => SetValue(SelectedItemFirstGradientColorProperty, value);
        }

        public Color SelectedItemSecondGradientColor
        {
            get => (Color)GetValue(SelectedItemSecondGradientColorProperty);
            set => SetValue(SelectedItemSecondGradientColorProperty, value);
        }

        public Color SelectedTextColor
        {
            get => (Color)GetValue(SelectedTextColorProperty);
            set => SetValue(SelectedTextColorProperty, value);
        }

        public Color UnselectedTextColor
        {
            get => (Color)GetValue(UnselectedTextColorProperty);
            set => SetValue(UnselectedTextColorProperty, value);
        }

        public TextAlignment VerticalTextAlignment { get; set; }

        public event EventHandler<SelectedItemEventArgs> OnItemSelectedHandler;

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Runs only when a new list is assigned; adding to or removing from the same list does
            // not rebuild the segments.
            if (propertyName == nameof(Items))
            {
                // Sizing must come first because it divides by Items.Count to give the block one
                // column's width.
                FormatSegmentedControl();
                FillSegmentedControl();
                // Selecting by the current SelectedIndex triggers UpdateSelectedItem, which places
                // the block and colours the labels.
                SelectedItem = Items[SelectedIndex];
            }
            else if (propertyName == nameof(IsEnabled))
            {
                // Forwarding to the inner layout stops the labels and gestures in it from reacting
                // while the control is disabled.
                ItemsListLayout.IsEnabled = IsEnabled;
            }
        }

        #region Private Methods

        /// <summary>
        /// One equal column and one tappable label per item, in item order.
        /// </summary>
        void FillSegmentedControl()
        {
            // Both collections are cleared so that assigning a new list replaces the old segments
            // instead of appending to them.
            ItemsListGrid.Children.Clear();
            ItemsListGrid.ColumnDefinitions.Clear();

            for (int i = 0; i < Items.Count; i++)
            {
                ItemsListGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var label = new Label
                {
                    HorizontalTextAlignment = HorizontalTextAlignment,
                    Style = LabelStyle,
                    Text = Items[i],
                    TextColor = UnselectedTextColor,
                    VerticalTextAlignment = VerticalTextAlignment
                };
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += OnItem_Tapped;
                label.GestureRecognizers.Add(tapGestureRecognizer);

                // Column i holds item i, so Grid.GetColumn on a label gives the item's index in
                // Items.
                Grid.SetColumn(label, i);
                ItemsListGrid.Children.Add(label);
            }
        }

        void FormatSegmentedControl()
        {
            AbsoluteLayout.SetLayoutFlags(SelectedFrame,
                               AbsoluteLayoutFlags.All);
            // With AbsoluteLayoutFlags.All the bounds are proportions of the parent: with 4 items
            // the block is 0.25 of the width and the full height.
            AbsoluteLayout.SetLayoutBounds(SelectedFrame,
                                new Rectangle(0, 0, 1.0 / Items.Count, 1));

            switch (SegmentedControlType)
            {
                case SegmentedControlType.RoundedEdges:
                    CornerRadius = 10;
                    break;
                case SegmentedControlType.StraightEdges:
                    CornerRadius = 0;
                    break;
                case SegmentedControlType.Rounded:
                    // Half the requested height gives pill-shaped ends; -1 is the value
                    // HeightRequest has when it was never set, and 20 is then used.
                    CornerRadius = HeightRequest.Equals(-1) ? 20 : (float)HeightRequest / 2;
                    break;
            }
        }
        
        async void MoveSelectorToSelectedIndex()
        {
            if (SelectedItem != null)
            {
                // Matches labels by text, so with duplicate item texts the first matching label
                // wins.
                View viex = ItemsListGrid.Children.FirstOrDefault(x => (x as Label)?.Text == SelectedItem);

                // An item not shown in any label leaves the block, the index and the colours as
                // they were.
                if (viex == default(View))
                    return;

                SelectedIndex = ItemsListGrid.Children.IndexOf(viex);
                // The block slides over 350 ms to the label's X; the labels are recoloured only
                // after the animation ends.
                await SelectedFrame.TranslateTo(ItemsListGrid.Children[SelectedIndex].X, SelectedFrame.Y, 350, Easing.CubicInOut);

                ItemsListGrid.Children
                    .ForEach(l => ((Label) l).TextColor = ((Label) l)?.Text == SelectedItem
                                                              ? SelectedTextColor
                                                              : UnselectedTextColor);
            }
        }

        /// <summary>
        /// Runs again when the grid is laid out, because label X positions are only known after
        /// layout and change with the control's size.
        /// </summary>
        void ItemsListGrid_LayoutChanged(object sender, EventArgs e)
        {
            MoveSelectorToSelectedIndex();
        }

        async void OnItem_Tapped(object sender, EventArgs e)
        {
            if (!_isBusy)
            {
                _isBusy = true;
                // Clears all highlights first so that only the tapped label ends up in
                // SelectedTextColor.
                foreach (View item in ItemsListGrid.Children)
                {
                    ((Label)item).TextColor = UnselectedTextColor;
                }

                Label selectedLabel = (Label)sender;
                selectedLabel.TextColor = SelectedTextColor;
                int columnIndex = Grid.GetColumn(selectedLabel);
                // Setting SelectedItem also runs UpdateSelectedItem when the item differs, which
                // animates the block and raises OnItemSelectedHandler too.
                SelectedItem = Items[columnIndex];

                OnItemSelectedHandler?.Invoke(this, new SelectedItemEventArgs()
                {
                    SelectedItemIndex = columnIndex,
                    SelectedItem = SelectedItem
                });
                if (SelectedItemChangedCommand != null)
                {
                    // The command is awaited, so _isBusy stays set and further taps and drags are
                    // ignored until it completes.
                    await SelectedItemChangedCommand.ExecuteIfPossibleAsync(columnIndex);
                }

                _selectedFrameXCoordinate = selectedLabel.X;
                _isBusy = false;
            }
        }

        void OnSegmentedControl_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (!_isBusy)
            {
                _isBusy = true;
                // _isBusy is set and cleared within this call, so it mainly blocks drags while a
                // tap's command is still running.
                switch (e.StatusType)
                {
                    case GestureStatus.Started:
                        foreach (View item in ItemsListGrid.Children)
                        {
                            ((Label)item).TextColor = UnselectedTextColor;
                        }
                        break;
                    case GestureStatus.Running:
                        // Keeps the block inside the grid: with a grid 300 wide, a block 100 wide,
                        // a start of 100 and TotalX of 250, min(350, 200) gives 200.
                        SelectedFrame.TranslationX =
                            Math.Max(0, Math.Min(_selectedFrameXCoordinate + e.TotalX, ItemsListGrid.Width - SelectedFrame.Width));
                        break;
                    case GestureStatus.Completed:
                        // Snaps to the nearest column: with a block 100 wide at TranslationX 160,
                        // (160+100)/100 = 2.6 rounds to 3, minus 1 gives column 2. Convert.ToInt32
                        // rounds halves to even, so 150 gives 2.5, then 2, then column 1.
                        var getColumnIndex = Convert.ToInt32((SelectedFrame.TranslationX + SelectedFrame.Width) /
                                                             SelectedFrame.Width) - 1;
                        // The snap animation is not awaited, so the code below runs while the
                        // block is still moving.
                        SelectedFrame.TranslateTo(ItemsListGrid.Children[getColumnIndex].X, SelectedFrame.Y, 350, Easing.CubicInOut);

                        Label selectedLabel = (Label)ItemsListGrid.Children[getColumnIndex];
                        selectedLabel.TextColor = SelectedTextColor;
                        var columnIndex = Grid.GetColumn(selectedLabel);
                        SelectedItem = Items[columnIndex];

                        // Only the index is filled in here; SelectedItem in these event args keeps
                        // its default.
                        OnItemSelectedHandler?.Invoke(this, new SelectedItemEventArgs()
                        {
                            SelectedItemIndex = getColumnIndex
                        });
                        SelectedItemChangedCommand?.ExecuteIfPossible(getColumnIndex);

                        // Records the snapped label's X so the next drag starts from it.
                        _selectedFrameXCoordinate = selectedLabel.X;
                        break;
                    case GestureStatus.Canceled:
                        break;
                }
                _isBusy = false;
            }
        }

        void SelectedFrame_PaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            // Clearing first removes the previous frame's drawing, since the surface is redrawn
            // after every invalidation.
            canvas.Clear();

            var paint = new SKPaint
            {
                IsAntialias = true
            };

            float x1 = 0;
            float y1 = 0;
            var r = new SKRect(x1, y1, info.Width, info.Height);

            // The gradient needs both colours; if either is unset the solid SelectedItemColor is
            // used instead.
            if (!SelectedItemFirstGradientColor.IsDefault && !SelectedItemSecondGradientColor.IsDefault)
            {
                // The gradient runs from the bottom-left to the top-right corner of the block,
                // first colour to second.
                paint.Shader = SKShader.CreateLinearGradient(
                    new SKPoint(r.Left, r.Bottom),
                    new SKPoint(r.Right, r.Top),
                    new[] {
                        SelectedItemFirstGradientColor.ToSKColor(),
                        SelectedItemSecondGradientColor.ToSKColor() },
                    new float[] { 0, 1 },
                    SKShaderTileMode.Repeat);
            }
            else
            {
                paint.Style = SKPaintStyle.Fill;
                paint.Color = SelectedItemColor.ToSKColor();
            }

            switch (SegmentedControlType)
            {
                case SegmentedControlType.RoundedEdges:
                    // Info.Height is in pixels, so the corner radius scales with the drawn size: a
                    // 40-pixel-high block gets corners of 10.
                    canvas.DrawRoundRect(r, new SKSize(args.Info.Height / 4f, args.Info.Height / 4f), paint);
                    break;
                case SegmentedControlType.StraightEdges:
                    canvas.DrawRect(r, paint);
                    break;
                case SegmentedControlType.Rounded:
                    // A radius of half the height makes both ends full semicircles, matching the
                    // corner radius set in FormatSegmentedControl.
                    canvas.DrawRoundRect(r, new SKSize(args.Info.Height / 2f, args.Info.Height / 2f), paint);
                    break;
            }

            canvas.Restore();
        }
        /// <summary>
        /// Runs whenever SelectedItem changes, from a binding, from the Items setup or from a tap
        /// or drag, and raises OnItemSelectedHandler with the text and the index. Because
        /// MoveSelectorToSelectedIndex is async void, SelectedIndex is set before its first await,
        /// so the index passed here is already current.
        /// </summary>
        static void UpdateSelectedItem(BindableObject bindable, object oldValue, object newValue)
        {
            SegmentedControl control = (SegmentedControl)bindable;
            control.MoveSelectorToSelectedIndex();

            control.OnItemSelectedHandler?.Invoke(control, new SelectedItemEventArgs()
            {
                SelectedItem = control.SelectedItem,
                SelectedItemIndex = control.SelectedIndex
            });
        }

        /// <summary>
        /// Both gradient callbacks only invalidate the canvas, making SelectedFrame_PaintSurface
        /// run again with the new colours.
        /// </summary>
        static void UpdateSelectedItemFirstGradientColor(BindableObject bindable, object oldValue, object newValue)
        {
            ((SegmentedControl)bindable).SelectedFrame.InvalidateSurface();
        }

        static void UpdateSelectedItemSecondGradientColor(BindableObject bindable, object oldValue, object newValue)
        {
            ((SegmentedControl)bindable).SelectedFrame.InvalidateSurface();
        }
        #endregion
    }
}

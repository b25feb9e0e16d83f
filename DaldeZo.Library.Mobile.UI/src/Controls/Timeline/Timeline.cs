/*
 * Draws a horizontal gray line with a round black mark for each date in the range, and keeps a
 * list of those marks with their positions. Setting any of the three bindable properties rebuilds
 * both the list and the layout children from scratch. A later size change only refreshes each
 * item's pixel offset. Until MaxDate is later than MinDate, only the line is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Timeline
{
    /// <summary>
    /// A line from MinDate to MaxDate with a mark at each of Dates, placed in proportion to its
    /// time between the two. Dates outside the range are left out.
    /// </summary>
    public class Timeline : ContentView
    {
        public static readonly BindableProperty DatesProperty =
            BindableProperty.Create(nameof(Dates), typeof(IEnumerable<DateTime>), typeof(Timeline), null, propertyChanged: OnRangeChanged);

        public static readonly BindableProperty MinDateProperty =
            BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(Timeline), default(DateTime), propertyChanged: OnRangeChanged);

        public static readonly BindableProperty MaxDateProperty =
            BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(Timeline), default(DateTime), propertyChanged: OnRangeChanged);

        /// <summary>
        /// Diameter of each mark and height of the whole control; a corner radius of half this
        /// turns the square box into a circle.
        /// </summary>
        const double MarkSize = 10;

        readonly AbsoluteLayout _layout;

        public Timeline()
        {
            _layout = new AbsoluteLayout { HeightRequest = MarkSize };
            Content = _layout;
        }

        public IEnumerable<DateTime> Dates
        {
            get => (IEnumerable<DateTime>)GetValue(DatesProperty);
            set => SetValue(DatesProperty, value);
        }

        public DateTime MinDate
        {
            get => (DateTime)GetValue(MinDateProperty);
            set => SetValue(MinDateProperty, value);
        }

        public DateTime MaxDate
        {
            get => (DateTime)GetValue(MaxDateProperty);
            set => SetValue(MaxDateProperty, value);
        }

        /// <summary>
        /// The marks shown, each with its place as a fraction of the line (OffsetPercent) and in
        /// units from its start (Offset, once the line has a width).
        /// </summary>
        public IReadOnlyList<TimelineItem> Items { get; private set; } = Array.Empty<TimelineItem>();

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Only the pixel offsets change here, because the marks on screen already follow the
            // width through their proportional X. For example, OffsetPercent 0.2 at width 300
            // gives Offset 60.
            foreach (TimelineItem item in Items)
                item.Offset = item.OffsetPercent * width;
        }

        static void OnRangeChanged(BindableObject bindable, object oldValue, object newValue) => ((Timeline)bindable).Build();

        void Build()
        {
            // Example: a ten-day range and a date two days after MinDate give 2/10 = 0.2. Both
            // ends are included, so MinDate gives 0 and MaxDate gives 1.
            double range = (MaxDate - MinDate).TotalMilliseconds;
            Items = range <= 0 || Dates == null
                ? Array.Empty<TimelineItem>()
                : Dates.Where(date => date >= MinDate && date <= MaxDate)
                    .Select(date => new TimelineItem
                    {
                        Date = date,
                        OffsetPercent = (date - MinDate).TotalMilliseconds / range,
                        Offset = (date - MinDate).TotalMilliseconds / range * Math.Max(Width, 0)
                    })
                    .ToList();

            _layout.Children.Clear();
            _layout.Children.Add(new BoxView { Color = Color.Gray }, new Rectangle(0, 0.5, 1, 2),
                AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            foreach (TimelineItem item in Items)
            {
                // With a proportional X, AbsoluteLayout places the mark's left edge at
                // OffsetPercent of the width left after the mark, so values 0 and 1 keep it inside
                // both ends.
                _layout.Children.Add(new BoxView { Color = Color.Black, CornerRadius = MarkSize / 2 },
                    new Rectangle(item.OffsetPercent, 0, MarkSize, MarkSize), AbsoluteLayoutFlags.XProportional);
            }
        }
    }
}

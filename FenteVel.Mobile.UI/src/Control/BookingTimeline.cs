/*
 * Draws a booking timeline as three stacked grids: time labels above, coloured bars over a gauge
 * image in the middle, and charge-time labels below. Setting the view model rebuilds everything
 * from its charge and booking dates. The booking window is placed inside the charge window, and
 * each part gets a share of the width. The slot colours are read from their properties at the
 * moment of drawing.
 */
using FenteVel.Mobile.Features.NewBooking.VehicleDetail;

using FFImageLoading.Forms;

using DaldeZo.Library.Mobile.UI.Controls;

using System;

using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    public class BookingTimeline : StackLayout
    {
        /// <summary>
        /// All three properties use DrawTimeline as their change callback. It only redraws when the
        /// new value is a BookingTimelineViewModel.
        /// </summary>
        public static readonly BindableProperty BookingTimelineViewModelProperty = BindableProperty.Create("BookingTimelineViewModel", typeof(BookingTimelineViewModel), typeof(BookingTimeline), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: DrawTimeline);

        public static readonly BindableProperty BookingTimeSlotColorProperty = BindableProperty.Create("BookingTimeSlotColor", typeof(Color), typeof(BookingTimeline), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: DrawTimeline);

        public static readonly BindableProperty ChargeTimeSlotColorProperty = BindableProperty.Create("ChargeTimeSlotColor", typeof(Color), typeof(BookingTimeline), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: DrawTimeline);

        public BookingTimelineViewModel BookingTimelineViewModel
        {
            get { return (BookingTimelineViewModel)GetValue(BookingTimelineViewModelProperty); }
            set { SetValue(BookingTimelineViewModelProperty, value); }
        }

        public Color BookingTimeSlotColor
        {
            get { return (Color)GetValue(BookingTimeSlotColorProperty); }
            set { SetValue(BookingTimeSlotColorProperty, value); }
        }

        public Color ChargeTimeSlotColor
        {
            get { return (Color)GetValue(ChargeTimeSlotColorProperty); }
            set { SetValue(ChargeTimeSlotColorProperty, value); }
        }

        /// <summary>
        /// Raises any positive ratio to at least a quarter of the largest, so short segments stay
        /// visible. For example, 0.05, 0.9 and 0.05 become 0.225, 0.9 and 0.225. Zero ratios stay
        /// zero, so their columns collapse.
        /// </summary>
        private static void CorrectWidthsRatios(ref double a, ref double b, ref double c)
        {
            double max = Math.Max(Math.Max(a, b), c);

            // Avoiding empty WidthRequest for Gridcolumn
            if (max == 0)
                return;

            double minWidth = max / 4;

            if (a > 0 && a < minWidth)
                a = minWidth;

            if (b > 0 && b < minWidth)
                b = minWidth;

            if (c > 0 && c < minWidth)
                c = minWidth;

            double currentMax = Math.Max(Math.Max(a, b), c);

            if (currentMax > max * 4)
            {
                double correctionRate = (max * 4) / currentMax;
                a *= correctionRate;
                b *= correctionRate;
                c *= correctionRate;
            }
        }

        private static void DrawTimeline(BindableObject bindable, Object oldValue, Object newValue)
        {
            BookingTimeline bookingTimeline = bindable as BookingTimeline;
            // Colour changes arrive here with a Color as newValue and leave at this check.
            if (bookingTimeline is null || !(newValue is BookingTimelineViewModel bookingTimelineViewModel))
                return;

            Grid times = new Grid()
            {
                ColumnSpacing = 0,
                TranslationX = -10
            };

            Grid timeline = new Grid()
            {
                ColumnSpacing = 0,
                HeightRequest = 20
            };

            Grid titles = new Grid()
            {
                ColumnSpacing = 0,
                TranslationX = -10
            };
            // Uses the inherited binding context, so the charge start and end labels show only
            // while that property is true.
            titles.SetBinding(IsVisibleProperty, "VehicleHasElectricFuelType");

            // Removes the three grids from the previous draw, so a redraw replaces them and does
            // not stack more grids.
            bookingTimeline.Children.Clear();

            // The charge window is the reference span. The other three spans measure the charge
            // time before the booking, the booking itself and the charge time after it.
            double secondDuration = (bookingTimelineViewModel.ChargeEndDate - bookingTimelineViewModel.ChargeStartDate).TotalSeconds;
            double firstDuration = (bookingTimelineViewModel.BookingStartDate - bookingTimelineViewModel.ChargeStartDate).TotalSeconds;
            double secondDurationBooking = (bookingTimelineViewModel.BookingEndDate - bookingTimelineViewModel.BookingStartDate).TotalSeconds;
            double thirdDuration = (bookingTimelineViewModel.ChargeEndDate - bookingTimelineViewModel.BookingEndDate).TotalSeconds;

            // Each span is expressed as a fraction of the charge window. For example, a charge
            // from 10:00 to 14:00 with a booking from 11:00 to 13:00 gives 0.25, 0.5 and 0.25.
            double firstRatio = firstDuration / secondDuration;
            double secondRatio = secondDurationBooking / secondDuration;
            double thirdRatio = thirdDuration / secondDuration;

            CorrectWidthsRatios(ref firstRatio, ref secondRatio, ref thirdRatio);

            // The two outer columns are 50 wide when there is charge time outside the booking.
            // They are 65 wide when the booking fills the whole charge window.
            GridLength extremeGridWidth = new GridLength((firstRatio > 0 || thirdRatio > 0) ? 50 : 65, GridUnitType.Absolute);

            timeline.ColumnDefinitions.Add(new ColumnDefinition { Width = extremeGridWidth });
            timeline.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(firstRatio, GridUnitType.Star) });
            timeline.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(secondRatio, GridUnitType.Star) });
            timeline.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(thirdRatio, GridUnitType.Star) });
            timeline.ColumnDefinitions.Add(new ColumnDefinition { Width = extremeGridWidth });

            // The label grids get the timeline's column definitions, so their labels line up with
            // the bar boundaries.
            times.ColumnDefinitions = timeline.ColumnDefinitions;
            titles.ColumnDefinitions = timeline.ColumnDefinitions;

            VectorImage verticalLines = new VectorImage()
            {
                SvgSource = "resource://FenteVel.Mobile.Image.TimeGauge.png?assembly=FenteVel.Mobile",
                Aspect = Aspect.Fill
            };

            // The gauge image is added first and spans all five columns, so the coloured boxes are
            // drawn on top of it.
            timeline.Children.Add(verticalLines, 0, 0);
            Grid.SetColumnSpan(verticalLines, 5);

            // The one-unit top and bottom margin leaves the gauge visible above and below each
            // bar.
            Thickness boxMargin = new Thickness(0, 1);
            timeline.Children.Add(new BoxView { Color = bookingTimeline.ChargeTimeSlotColor, Margin = boxMargin }, 1, 0);
            timeline.Children.Add(new BoxView { Color = bookingTimeline.BookingTimeSlotColor, Margin = boxMargin }, 2, 0);
            timeline.Children.Add(new BoxView { Color = bookingTimeline.ChargeTimeSlotColor, Margin = boxMargin }, 3, 0);

            LayoutOptions leftAligned = LayoutOptions.Start;

            // Column 1 is the charge-before-booking segment. The start-aligned label, shifted 10
            // left with its grid, sits at the point where charging begins.
            titles.Children.Add(new RenvatorLabel { FontSize = 11, Text = bookingTimelineViewModel.ChargeStartDate.ToShortTimeString(), HorizontalOptions = leftAligned }, 1, 3, 0, 1);

            // The booking start label begins at column 2, and the booking end label at column 3.
            // Each spans two columns so the text has room to run past a narrow segment.
            times.Children.Add(new RenvatorLabel { FontSize = 11, Text = bookingTimelineViewModel.BookingStartDate.ToShortTimeString(), HorizontalOptions = leftAligned }, 2, 4, 0, 1);
            times.Children.Add(new RenvatorLabel { FontSize = 11, Text = bookingTimelineViewModel.BookingEndDate.ToShortTimeString(), HorizontalOptions = leftAligned }, 3, 5, 0, 1);

            // Column 4 is the right outer column, so the charge end label starts where the last
            // bar ends.
            titles.Children.Add(new RenvatorLabel { FontSize = 11, Text = bookingTimelineViewModel.ChargeEndDate.ToShortTimeString(), HorizontalOptions = leftAligned }, 4, 0);

            // The order of these calls sets the top-to-bottom order: booking times, then bars,
            // then charge times.
            bookingTimeline.Children.Add(times);
            bookingTimeline.Children.Add(timeline);
            bookingTimeline.Children.Add(titles);
        }
    }
}

/*
 * Shows a date and time in a label, converting UTC values to local time and formatting them in the
 * current culture according to a chosen DateFormat. The label text is rebuilt only when DateTime
 * changes, so it uses whichever DateFormat was set at that moment.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Date {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateTimeView : Grid {
        /// <summary>
        /// Setting the same value again, including the default on first use, raises no change
        /// callback, so the label keeps its initial text.
        /// </summary>
        public static readonly BindableProperty DateTimeProperty = BindableProperty.CreateAttached(nameof(DateTime), typeof(DateTime), typeof(DateTimeView), default(DateTime), BindingMode.OneWay, propertyChanged: UpdateDateTime);

        public static readonly BindableProperty DateFormatProperty =
            BindableProperty.CreateAttached(nameof(DateFormat), typeof(DateFormat), typeof(DateTimeView), DateFormat.DateTime);

        public DateTimeView() {
            InitializeComponent();
        }

        public DateFormat DateFormat {
            get => (DateFormat) GetValue(DateFormatProperty);
            set => SetValue(DateFormatProperty, value);
        }

        /// <summary>
        /// UTC datetime
        /// </summary>
        public DateTime DateTime {
            get => (DateTime) GetValue(DateTimeProperty);
            set => SetValue(DateTimeProperty, value);
        }

        private static void UpdateDateTime(BindableObject bindable, object oldValue, object newValue) {
            DateTimeView view = (DateTimeView)bindable;

            DateTime dt = (DateTime) newValue;
            // Local and Unspecified kinds are shown unconverted.
            if (dt.Kind == DateTimeKind.Utc) {
                dt = dt.ToLocalTime();
            }

            // An unlisted DateFormat yields null, which empties the label; ShortDateTime joins
            // month-day and short time, e.g. "March 5 2:30 PM" under en-US.
            string value = view.DateFormat switch {
                DateFormat.Date => dt.ToString("d"),
                DateFormat.Time => dt.ToString("t"),
                DateFormat.DateTime => dt.ToString("g"),
                DateFormat.ShortDateTime => $"{dt:M} {dt:t}",
                DateFormat.FullDateNoYear => dt.ToString("dddd d MMMM"),
                DateFormat.DateFormattedDayYear => dt.ToString("D"),
                _ => null
            };

            view.DateTimeLabel.Text = value;
        }
    }
}

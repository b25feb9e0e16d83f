/*
 * Horizontal row made of a small dot and a label that shows a nullable booking status. The
 * line-break and style properties are passed on to the inner label as they change. A change of
 * status rewrites the label text with the status's display name from the booking resource. It also
 * recolors the dot and shows the dot only when a status is set.
 */
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// A booking's status: a colored dot and the translated status name.
    /// </summary>
    public class BookingStatusView : StackLayout
    {
        /// <summary>
        /// propertyChanged does not run for the default value, so the label keeps its own
        /// line-break mode until this property is set.
        /// </summary>
        public static readonly BindableProperty LabelLineBreakModeProperty = BindableProperty.Create(
            nameof(LabelLineBreakMode), typeof(LineBreakMode), typeof(BookingStatusView), LineBreakMode.WordWrap,
            propertyChanged: (bindable, oldValue, newValue) => ((BookingStatusView)bindable)._label.LineBreakMode = (LineBreakMode)newValue);

        public static readonly BindableProperty LabelStyleProperty = BindableProperty.Create(
            nameof(LabelStyle), typeof(Style), typeof(BookingStatusView),
            propertyChanged: (bindable, oldValue, newValue) => ((BookingStatusView)bindable)._label.Style = (Style)newValue);

        /// <summary>
        /// With no default value, UpdateStatus first runs when a status is set; until then the
        /// label has no text.
        /// </summary>
        public static readonly BindableProperty StatusProperty = BindableProperty.Create(
            nameof(Status), typeof(BookingStatus?), typeof(BookingStatusView),
            propertyChanged: (bindable, oldValue, newValue) => ((BookingStatusView)bindable).UpdateStatus());

        readonly Ellipse _dot;

        readonly Label _label;

        public BookingStatusView()
        {
            Orientation = StackOrientation.Horizontal;

            // The dot is a fixed 8 by 8 and centered vertically beside the label.
            _dot = new Ellipse { HeightRequest = 8, VerticalOptions = LayoutOptions.Center, WidthRequest = 8 };
            _label = new Label { VerticalOptions = LayoutOptions.Center };

            Children.Add(_dot);
            Children.Add(_label);
        }

        public LineBreakMode LabelLineBreakMode
        {
            get => (LineBreakMode)GetValue(LabelLineBreakModeProperty);
            set => SetValue(LabelLineBreakModeProperty, value);
        }

        public Style LabelStyle
        {
            get => (Style)GetValue(LabelStyleProperty);
            set => SetValue(LabelStyleProperty, value);
        }

        public BookingStatus? Status
        {
            get => (BookingStatus?)GetValue(StatusProperty);
            set => SetValue(StatusProperty, value);
        }

        /// <summary>
        /// The dot takes the color of the label's text.
        /// </summary>
        void UpdateStatus()
        {
            // A null status gives null text through the null-conditional call.
            _label.Text = Status?.GetDisplayName(typeof(BookingResource));
            // The brush is taken from the label's TextColor at this moment. A later style change
            // that recolors the text leaves the dot in the old color until the status changes
            // again.
            _dot.Fill = new SolidColorBrush(_label.TextColor);
            // Hidden for a null status, so only the empty label remains.
            _dot.IsVisible = Status.HasValue;
        }
    }
}

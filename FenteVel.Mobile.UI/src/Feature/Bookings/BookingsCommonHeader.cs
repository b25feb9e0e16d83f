using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    /// <summary>
    /// Header of a group of booking-like items: shows the view built from TitleTemplate, bound to
    /// the group, while IsTitleVisible is true.
    /// </summary>
    public class BookingsCommonHeader : ContentView
    {
        public static readonly BindableProperty IsTitleVisibleProperty =
            BindableProperty.Create(nameof(IsTitleVisible), typeof(bool), typeof(BookingsCommonHeader), false,
                propertyChanged: (bindable, _, _) => ((BookingsCommonHeader)bindable).UpdateContent());

        public static readonly BindableProperty TitleTemplateProperty =
            BindableProperty.Create(nameof(TitleTemplate), typeof(DataTemplate), typeof(BookingsCommonHeader),
                propertyChanged: (bindable, _, _) => ((BookingsCommonHeader)bindable).UpdateContent());

        public bool IsTitleVisible
        {
            get => (bool)GetValue(IsTitleVisibleProperty);
            set => SetValue(IsTitleVisibleProperty, value);
        }

        public DataTemplate TitleTemplate
        {
            get => (DataTemplate)GetValue(TitleTemplateProperty);
            set => SetValue(TitleTemplateProperty, value);
        }

        private void UpdateContent()
        {
            // The built view inherits this header's binding context, which is the group.
            Content = IsTitleVisible ? TitleTemplate?.CreateContent() as View : null;
        }
    }
}

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingsDataTemplatesDictionary : ResourceDictionary
    {
        public BookingsDataTemplatesDictionary()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Templates must exist before the selectors; both selectors share the maintenance
        /// template.
        /// </summary>
        private void InitializeComponent()
        {
            MergedDictionaries.Add(new BookingsStylesDictionary());

            var maintenanceDefaultTemplate = new DataTemplate(LoadMaintenanceDefaultTemplate);
            Add("MaintenanceDefaultTemplate", maintenanceDefaultTemplate);

            var bookingDefaultTemplate = new DataTemplate(LoadBookingDefaultTemplate);
            Add("BookingDefaultTemplate", bookingDefaultTemplate);

            var bookingWithDestinationTemplate = new DataTemplate(LoadBookingWithDestinationTemplate);
            Add("BookingWithDestinationTemplate", bookingWithDestinationTemplate);

            var assistantBookingDefaultTemplate = new DataTemplate(LoadAssistantBookingDefaultTemplate);
            Add("AssistantBookingDefaultTemplate", assistantBookingDefaultTemplate);

            var assistantBookingWithDestinationTemplate = new DataTemplate(LoadAssistantBookingWithDestinationTemplate);
            Add("AssistantBookingWithDestinationTemplate", assistantBookingWithDestinationTemplate);

            var bookingDataTemplateSelector = new BookingDataTemplateSelector
            {
                BookingDefaultTemplate = bookingDefaultTemplate,
                BookingWithDestinationTemplate = bookingWithDestinationTemplate,
                MaintenanceDefaultTemplate = maintenanceDefaultTemplate
            };
            Add("BookingDataTemplateSelector", bookingDataTemplateSelector);

            var assistantBookingDataTemplateSelector = new BookingDataTemplateSelector
            {
                BookingDefaultTemplate = assistantBookingDefaultTemplate,
                BookingWithDestinationTemplate = assistantBookingWithDestinationTemplate,
                MaintenanceDefaultTemplate = maintenanceDefaultTemplate
            };
            Add("AssistantBookingDataTemplateSelector", assistantBookingDataTemplateSelector);
        }
    }
}

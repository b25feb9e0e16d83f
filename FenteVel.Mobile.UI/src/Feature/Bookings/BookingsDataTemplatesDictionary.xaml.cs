/*
 * Builds a resource dictionary of booking row templates and the two selectors that pick among
 * them. The constructor first loads the XAML entries, then adds the coded templates and selectors.
 * Each template is a factory: every row it creates comes from a fresh loader whose parentValues
 * holds this dictionary, so resource lookups search here before the application resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingsDataTemplatesDictionary : ResourceDictionary
    {
        public BookingsDataTemplatesDictionary()
        {
            // Must run before AddTemplates, which reads AssistantBookingDefaultTemplate from the
            // entries the XAML defines.
            this.InitializeComponent();
            AddTemplates();
        }

        /// <summary>
        /// Templates must exist before the selectors; both selectors share the maintenance
        /// template. The assistant default template comes from the XAML.
        /// </summary>
        private void AddTemplates()
        {
            // The factory runs each time a row is created, not here, so a missing style only fails
            // when a list first shows a row.
            var maintenanceDefaultTemplate = new DataTemplate(LoadMaintenanceDefaultTemplate);
            Add("MaintenanceDefaultTemplate", maintenanceDefaultTemplate);

            var bookingDefaultTemplate = new DataTemplate(LoadBookingDefaultTemplate);
            Add("BookingDefaultTemplate", bookingDefaultTemplate);

            var bookingWithDestinationTemplate = new DataTemplate(LoadBookingWithDestinationTemplate);
            Add("BookingWithDestinationTemplate", bookingWithDestinationTemplate);

            // Read rather than added, since the XAML already holds this key.
            var assistantBookingDefaultTemplate = (DataTemplate)this["AssistantBookingDefaultTemplate"];

            var assistantBookingWithDestinationTemplate = new DataTemplate(LoadAssistantBookingWithDestinationTemplate);
            Add("AssistantBookingWithDestinationTemplate", assistantBookingWithDestinationTemplate);

            var bookingDataTemplateSelector = new BookingDataTemplateSelector
            {
                BookingDefaultTemplate = bookingDefaultTemplate,
                BookingWithDestinationTemplate = bookingWithDestinationTemplate,
                MaintenanceDefaultTemplate = maintenanceDefaultTemplate
            };
            Add("BookingDataTemplateSelector", bookingDataTemplateSelector);

            // Differs from the first selector only in its two booking templates; maintenance rows
            // use the same template in both lists.
            var assistantBookingDataTemplateSelector = new BookingDataTemplateSelector
            {
                BookingDefaultTemplate = assistantBookingDefaultTemplate,
                BookingWithDestinationTemplate = assistantBookingWithDestinationTemplate,
                MaintenanceDefaultTemplate = maintenanceDefaultTemplate
            };
            Add("AssistantBookingDataTemplateSelector", assistantBookingDataTemplateSelector);
        }

        /// <summary>
        /// The array's only element is this dictionary, so its own resources win over application
        /// resources with the same key.
        /// </summary>
        private object LoadMaintenanceDefaultTemplate() => new MaintenanceDefaultTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate();

        private object LoadBookingDefaultTemplate() => new BookingDefaultTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate();

        private object LoadBookingWithDestinationTemplate() => new BookingWithDestinationTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate();

        private object LoadAssistantBookingWithDestinationTemplate() => GetDataView();

        private sealed partial class MaintenanceDefaultTemplateLoader
        {
            /// <summary>
            /// Set by the factory methods above before LoadDataTemplate runs; the loader searches
            /// its entries in order.
            /// </summary>
            internal object[] parentValues;
        }

        private sealed partial class BookingDefaultTemplateLoader
        {
            internal object[] parentValues;
        }

        private sealed partial class BookingWithDestinationTemplateLoader
        {
            internal object[] parentValues;
        }
    }
}

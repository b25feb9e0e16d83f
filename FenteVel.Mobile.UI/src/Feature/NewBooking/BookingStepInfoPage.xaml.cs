/*
 * Shows a booking step's title, description and an optional next button, pushing values from the
 * page's properties into controls named in its XAML. Command and Description are bindable
 * properties whose static change callbacks cast the bindable back to the page and update
 * NextButton or DescriptionContainer; Title changes are copied in OnPropertyChanged instead.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DaldeZo.Library.Mobile.UI.NewViews;

namespace FenteVel.Mobile.UI.Feature.NewBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingStepInfoPage
    {
        /// <summary>
        /// Both properties bind two-way by default, and each callback runs after the stored value
        /// changes, not on the initial default.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(System.Windows.Input.ICommand), typeof(BookingStepInfoPage), defaultBindingMode: BindingMode.TwoWay, propertyChanged: UpdateCommand);
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(BookingStepInfoPage), defaultBindingMode: BindingMode.TwoWay, propertyChanged: UpdateDescription);

        public BookingStepInfoPage()
        {
            this.InitializeComponent();
        }

        public System.Windows.Input.ICommand Command
        {
            get => (System.Windows.Input.ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Title is inherited from the page, so it has no callback here and is mirrored
            // whenever its change notification arrives.
            if (propertyName == nameof(Title))
            {
                TitleContainer.Text = Title;
            }
        }

        private static void UpdateCommand(BindableObject bindable, object oldValue, object newValue)
        {
            BookingStepInfoPage p = (BookingStepInfoPage)bindable;
            var cmd = (System.Windows.Input.ICommand)newValue;

            // A null command leaves NextButton untouched, keeping its earlier visibility and
            // command.
            if (cmd != null)
            {
                p.NextButton.IsVisible = true;
                p.NextButton.Command = cmd;
            }

        }
        private static void UpdateDescription(BindableObject bindable, object oldValue, object newValue)
        {
            BookingStepInfoPage p = (BookingStepInfoPage)bindable;
            var description = (string)newValue;
            // Null or empty text leaves the previous description shown.
            if (!string.IsNullOrEmpty(description))
            {
                p.DescriptionContainer.Text = description;
            }
        }
    }
}

/*
 * Builds the carpool confirmation view in code, with every control bound by path to the page's
 * binding context and no explicit source. The labels show the selected booking's addresses,
 * distances and dates, along with the departure and arrival addresses and the seat count. The
 * entry and editor collect the assisted person's name and a message for the driver, and the button
 * runs the send-request command. A nested converter turns the booking person's picture bytes into
 * an image source.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.UI;
using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation
{
    public partial class CarpoolConfirmationPage : DropCardPage
    {
        /// <summary>
        /// Paths resolve against whatever BindingContext the returned layout inherits, so the view
        /// model must expose these property names or the controls stay empty.
        /// </summary>
        private View BuildConfirmationContent()
        {
            var destinationAddressLabel = new Label();
            destinationAddressLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.AddressAfterDestination");
            var destinationDistanceLabel = new Label();
            destinationDistanceLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.DistanceAfterDestination");

            var startLocationAddressLabel = new Label();
            startLocationAddressLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.AddressBeforeStart");
            var startLocationDistanceLabel = new Label();
            startLocationDistanceLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.DistanceBeforeStart");

            var departureAddressLabel = new Label();
            departureAddressLabel.SetBinding(Label.TextProperty, "DepartureLocation.FormattedFullAddress");
            var departureDateLabel = new Label();
            departureDateLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.StartDate");

            var arrivalAddressLabel = new Label();
            arrivalAddressLabel.SetBinding(Label.TextProperty, "ArrivalLocation.FormattedFullAddress");
            var arrivalDateLabel = new Label();
            arrivalDateLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.EndDate");
            // This binds to EndDate just like arrivalDateLabel, with no StringFormat or converter,
            // so both labels render the same default string.
            var arrivalTimeLabel = new Label();
            arrivalTimeLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.EndDate");

            var seatsNumberLabel = new Label();
            seatsNumberLabel.SetBinding(Label.TextProperty, "SeatsNumber");

            var assistedPersonLabel = new Label();
            // The label and the entry share the IsAssistedPersonVisible flag, so they appear and
            // disappear together.
            assistedPersonLabel.SetBinding(VisualElement.IsVisibleProperty, "IsAssistedPersonVisible");
            var assistedPersonNameEntry = new Entry();
            assistedPersonNameEntry.SetBinding(VisualElement.IsVisibleProperty, "IsAssistedPersonVisible");
            // Entry.Text binds two-way by default, so the typed name is written back to
            // AssistedPersonName.
            assistedPersonNameEntry.SetBinding(Entry.TextProperty, "AssistedPersonName");

            var personPicture = new Xamarin.Forms.Image();
            // The raw Picture value passes through PictureConverter before it reaches
            // Image.Source.
            personPicture.SetBinding(Xamarin.Forms.Image.SourceProperty, "SelectedCarpoolingBooking.Person.Picture", converter: new PictureConverter());

            var vehicleLicenceNumberLabel = new Label();
            vehicleLicenceNumberLabel.SetBinding(Label.TextProperty, "SelectedCarpoolingBooking.Vehicle.DisplayedRegistrationNumber");

            var messageToDriverEntry = new Editor();
            // Editor.Text is also two-way by default, so MessageToDriver follows what the user
            // types.
            messageToDriverEntry.SetBinding(Editor.TextProperty, "MessageToDriver");

            var sendRequestButton = new Button();
            // A command binding makes the button's enabled state follow the command's CanExecute.
            sendRequestButton.SetBinding(Button.CommandProperty, "SendCarpoolingRequestCommand");
            var sendRequestIndicator = new ActivityIndicator();
            sendRequestIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsSendingRequest");

            // A StackLayout stacks vertically by default, so the order of Children is the
            // on-screen order from top to bottom.
            return new StackLayout
            {
                Children =
                {
                    destinationAddressLabel,
                    destinationDistanceLabel,
                    startLocationAddressLabel,
                    startLocationDistanceLabel,
                    departureAddressLabel,
                    departureDateLabel,
                    arrivalAddressLabel,
                    arrivalDateLabel,
                    arrivalTimeLabel,
                    seatsNumberLabel,
                    assistedPersonLabel,
                    assistedPersonNameEntry,
                    personPicture,
                    vehicleLicenceNumberLabel,
                    messageToDriverEntry,
                    sendRequestButton,
                    sendRequestIndicator
                }
            };
        }

        /// <summary>
        /// This converter is used only for the person picture binding above.
        /// </summary>
        private class PictureConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // A missing, non-byte-array or zero-length value yields null, and the image then
                // shows nothing.
                if (value is byte[] picture && picture.Length > 0)
                {
                    // The factory wraps the same array in a new MemoryStream each time the image
                    // loads its data.
                    return ImageSource.FromStream(() => new MemoryStream(picture));
                }
                return null;
            }

            /// <summary>
            /// Image.Source binds one-way by default, and this direction has no meaning here, so it
            /// returns null.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return null;
            }
        }
    }
}

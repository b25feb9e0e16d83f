/*
 * Builds one display cell for a vehicle option: an icon resource path, a display text and, for
 * door counts, a short text, all fixed in the constructor. AutoGear and CarDoorsNumber get
 * dedicated icons and texts. Every other option kind uses the option type both to pick an icon and
 * to look up a localised display name. Types without their own icon fall back to a check mark.
 * Tapping the cell shows its full text as a toast through the injected dialog service.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Vehicle.Resources;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Navigation;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Vehicle.Options
{
    public class VehicleOptionCellViewModel : CellViewModelBase<(VehicleOption vehicleOption, VehicleOptionType? optionType)>
    {
        private readonly IDialogViewService _dialogViewService;

        /// <summary>
        /// The vehicle argument is read only for CarDoorsNumber, so it can stay null for other
        /// kinds.
        /// </summary>
        public VehicleOptionCellViewModel(IDialogViewService dialogViewService, (VehicleOption vehicleOption, VehicleOptionType? optionType) data, VehicleBase? vehicle = null) : base(data, true)
        {
            (VehicleOption vehicleOption, VehicleOptionType? optionType) = data;
            CurrentVehicleOption = vehicleOption;
            _dialogViewService = dialogViewService;

            switch (vehicleOption)
            {
                case VehicleOption.AutoGear:
                    ImageSource = "resource://FenteVel.Mobile.Image.CarAutomaticTransmission.svg?assembly=FenteVel.Mobile";
                    Text = CarResource.CarGearBoxType_Automatic;
                    break;

                case VehicleOption.CarDoorsNumber:
                    ImageSource = "resource://FenteVel.Mobile.Image.CarDoor.svg?assembly=FenteVel.Mobile";
                    // A missing door count makes the null-conditional chain yield null, which
                    // string.Format renders as an empty placeholder.
                    Text = string.Format(VehicleResources.CarDoorsNumberStringFormat, vehicle?.Registration?.Vehicle?.Car?.DoorsNumber);
                    ShortText = string.Format(VehicleResources.CarDoorsNumberShortStringFormat, vehicle?.Registration?.Vehicle?.Car?.DoorsNumber);
                    break;

                default:
                    // A null optionType and any type without a dedicated icon both take the check
                    // mark.
                    ImageSource = optionType switch
                    {
                        VehicleOptionType.BikeBasket                   => "resource://FenteVel.Mobile.Image.bike_basket.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.BikeHelmet                   => "resource://FenteVel.Mobile.Image.bike_helmet.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.BikeJacket                   => "resource://FenteVel.Mobile.Image.bike_jacket.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.BikeLock                     => "resource://FenteVel.Mobile.Image.bike_lock.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarAirConditioner            => "resource://FenteVel.Mobile.Image.CarAirConditioner.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarBabySeat                  => "resource://FenteVel.Mobile.Image.CarBabySeat.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarBabySeatTwice             => "resource://FenteVel.Mobile.Image.CarBabySeatTwice.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarBluetooth                 => "resource://FenteVel.Mobile.Image.Bluetooth.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarBoosterSeat               => "resource://FenteVel.Mobile.Image.CarBoosterSeat.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarBoosterSeatTwice          => "resource://FenteVel.Mobile.Image.CarBoosterSeatTwice.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarDisabledAccess            => "resource://FenteVel.Mobile.Image.WheelChair.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarElectronicTollCard        => "resource://FenteVel.Mobile.Image.electronic-tolling.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarFlocking                  => "resource://FenteVel.Mobile.Image.CarFlocking.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarGlobalPositioningSystem   => "resource://FenteVel.Mobile.Image.Gps.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarPhoneSupport              => "resource://FenteVel.Mobile.Image.CarPhoneSupport.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarSnowTyre                  => "resource://FenteVel.Mobile.Image.CarSnowTire.svg?assembly=FenteVel.Mobile",
                        VehicleOptionType.CarSpeedRegulator            => "resource://FenteVel.Mobile.Image.Gauge.svg?assembly=FenteVel.Mobile",
                        _                                              => "resource://FenteVel.Mobile.Image.Check.svg?assembly=FenteVel.Mobile"
                    };
                    
                    // Precondition: option kinds other than AutoGear and CarDoorsNumber must carry
                    // a non-null type. The null-forgiving operator only suppresses the nullable
                    // warning, and boxing a null value passes null to the display-name lookup.
                    Text = ((Enum)optionType!).GetDisplayName(typeof(VehicleOptionRegistrationResource));
                    break;
            }

            // Tapping runs synchronously; the toast helper completes immediately.
            TapCommand = CommandFactory.CreateCommand(ShowToastAsync);
        }

        public VehicleOption CurrentVehicleOption { get; set; }

        public string ImageSource { get; }

        /// <summary>
        /// Set only for the door count. It stays null for every other option kind.
        /// </summary>
        public string? ShortText { get; set; }

        public string Text { get; }

        private Task ShowToastAsync()
        {
            // Shows the full Text, not ShortText, so a door cell toasts the long format.
            _dialogViewService.ShowToast(Text);

            return Task.CompletedTask;
        }
    }
}

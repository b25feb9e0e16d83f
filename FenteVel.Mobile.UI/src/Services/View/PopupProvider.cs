namespace FenteVel.Mobile.UI.Services.View;

using System;
using System.Collections.Generic;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Administrative.DeactivationReason;
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Features.Bookings.NeighboringBookings;
using FenteVel.Mobile.Features.Carpooling.Controls;
using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.Features.DocumentsAndTcu;
using FenteVel.Mobile.Features.Inventory.InventoryValidation;
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.Features.KeyCabinet;
using FenteVel.Mobile.Features.MyContracts;
using FenteVel.Mobile.Features.MyPersonalData.AccountDeletion;
using FenteVel.Mobile.Features.NewBooking.ErrorDialogs;
using FenteVel.Mobile.Features.NewBooking.VehiclePlanning;
using FenteVel.Mobile.Features.PictureProvider;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Feature.Administrative.DeactivationReason;
using FenteVel.Mobile.UI.Feature.Bookings.Assistant;
using FenteVel.Mobile.UI.Feature.Bookings.NeighboringBookings;
using FenteVel.Mobile.UI.Feature.Carpooling.Controls;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolEdition;
using FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Feature.DocumentsAndTcu;
using FenteVel.Mobile.UI.Feature.Inventory.InventoryValidation;
using FenteVel.Mobile.UI.Feature.Invoices;
using FenteVel.Mobile.UI.Feature.KeyCabinet;
using FenteVel.Mobile.UI.Feature.MyContracts;
using FenteVel.Mobile.UI.Feature.MyPersonalData.AccountDeletion;
using FenteVel.Mobile.UI.Feature.NewBooking.ErrorDialogs;
using FenteVel.Mobile.UI.Feature.NewBooking.VehiclePlanning;
using FenteVel.Mobile.UI.Feature.PictureProvider;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

/// <summary>
/// Popup provider.
/// </summary>
public class PopupProvider : PopupProviderBase
{
    /// <summary>
    /// Gets the dialog definitions per navigation key.
    /// </summary>
    protected override Dictionary<string, DialogDefinition> DialogKeys { get; } = new()
    {
            {"AcceptTos", new DialogDefinition("AcceptTos", typeof(AcceptTosPopup), typeof(AcceptTosPopupViewModel)) },
            {"AccountDeletion", new DialogDefinition("AccountDeletion", typeof(AccountDeletionPopup), typeof(AccountDeletionPopupViewModel)) },
            {"AddPassenger", new DialogDefinition("AddPassenger", typeof(AddPassengerPopup), typeof(AddPassengerPopupViewModel), typeof(Booking)) },
            {"Bottom", new DialogDefinition("Bottom", typeof(BottomPopup), typeof(PopupViewModelBase)) },
            {"CancelAssistedBooking", new DialogDefinition("CancelAssistedBooking", typeof(CancelAssistedBookingPopup), typeof(CancelAssistedBookingPopupViewModel)) },
            {"CancelCarpoolRequest", new DialogDefinition("CancelCarpoolRequest", typeof(CancelCarpoolRequestPopup), typeof(CancelCarpoolRequestPopupViewModel)) },
            {"CreateVehiclePlanningAlert", new DialogDefinition("CreateVehiclePlanningAlert", typeof(CreateVehiclePlanningAlertPopup), typeof(CreateVehiclePlanningAlertPopupViewModel)) },
            {"DeactivationReason", new DialogDefinition("DeactivationReason", typeof(DeactivationReasonPopup), typeof(DeactivationReasonPopupViewModel), typeof(DeactivationReasonPopupResult)) },
            {"Default", new DialogDefinition("Default", typeof(Control.Page.Popup), typeof(PopupViewModelBase)) },
            {"DefaultParkingSelection", new DialogDefinition("DefaultParkingSelection", typeof(DefaultParkingSelectionPopup), typeof(DefaultParkingSelectionPopupViewModel)) },
            {"EditCarpoolingBooking", new DialogDefinition("EditCarpoolingBooking", typeof(EditCarpoolingBookingPopup), typeof(EditCarpoolingBookingPopupViewModel)) },
            {"InventoryValidation", new DialogDefinition("InventoryValidation", typeof(InventoryValidationPopup), typeof(InventoryValidationPopupViewModel)) },
            {"InventoryValidationBlocking", new DialogDefinition("InventoryValidationBlocking", typeof(InventoryValidationBlockingPopup), typeof(InventoryValidationBlockingPopupViewModel)) },
            {"InvoicePayment", new DialogDefinition("InvoicePayment", typeof(InvoicePaymentPopup), typeof(InvoicePaymentPopupViewModel)) },
            {"KeyCabinetStartInstruction", new DialogDefinition("KeyCabinetStartInstruction", typeof(KeyCabinetStartInstructionPopup), typeof(KeyCabinetStartInstructionPopupViewModel)) },
            {"KeyCabinetStopInstruction", new DialogDefinition("KeyCabinetStopInstruction", typeof(KeyCabinetStopInstructionPopup), typeof(KeyCabinetStopInstructionPopupViewModel)) },
            {"MissingDriverLicense", new DialogDefinition("MissingDriverLicense", typeof(MissingDriverLicensePopup), typeof(MissingDriverLicensePopupViewModel)) },
            {"PassengerManagement", new DialogDefinition("PassengerManagement", typeof(PassengerManagementPopup), typeof(PassengerManagementPopupViewModel), typeof(Booking)) },
            {"PicturePreview", new DialogDefinition("PicturePreview", typeof(PicturePreviewPopup)) },
            {"PictureProvider", new DialogDefinition("PictureProvider", typeof(PictureProviderPopup), typeof(PictureProviderPopupViewModel), typeof(Byte[])) },
            { "AddCardToContract", new DialogDefinition("AddCardToContract", typeof(AddPaymentCardToContractPopup), typeof(AddPaymentCardToContractPopupViewModel)) },
            { "NeighboringBookings", new DialogDefinition("NeighboringBookings", typeof(NeighboringBookingsPopup), typeof(NeighboringBookingsPopupViewModel)) }
    };
}

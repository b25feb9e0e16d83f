namespace FenteVel.Mobile.Features.VehicleOpening
{
    public abstract partial class OpeningViewModelBase
    {
        /// <summary>
        /// True when the vehicle has a box that the app can open and close; an unconnected
        /// vehicle is opened with its key.
        /// </summary>
        public virtual bool HasOpenCloseAction => Vehicle?.IsConnected == true;

        /// <summary>
        /// The open/close control is usable only while the button is enabled.
        /// </summary>
        public virtual bool CanOpenCloseVehicleDoors => HasOpenCloseAction && IsButtonEnabled;
    }
}

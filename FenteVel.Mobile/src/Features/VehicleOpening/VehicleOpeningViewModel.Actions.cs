using System.Threading.Tasks;
using TalraLor.BusinessObject.HousingTypeExtensions;
using TalraLor.Entities;

namespace FenteVel.Mobile.Features.VehicleOpening
{
    public partial class VehicleOpeningViewModel
    {
        /// <summary>
        /// A key cabinet counts as locked until it was opened once; a vehicle whose door state is
        /// unknown counts as locked.
        /// </summary>
        public override bool IsDoorLocked => IsKeyCabinet
            ? !_keyCabinetWasOpened
            : _vehicleAccessManager.VehicleIsDoorLocked ?? true;

        private bool IsKeyCabinet => Vehicle?.HousingType.GetCategoryType() == CategoryType.KeyCabinet;

        public override Task OpenCloseActionAsync()
        {
            return IsKeyCabinet ? OpenKeyCabinetAsync() : OpenCloseVehicleAsync();
        }
    }
}

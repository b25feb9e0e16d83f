using System.Windows.Input;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Vehicle.Connecting
{
    /// <summary>
    /// What the Bluetooth connect panel binds to, whatever vehicle access manager is behind it.
    /// </summary>
    public interface IConnectingViewModel : IViewModel
    {
        ICommand ChangeBleConnectionCommand { get; }

        bool IsButtonVisible { get; }

        bool IsConnectedByBluetooth { get; }

        bool IsImageVisible { get; }

        bool IsLabelVisible { get; }
    }
}

/*
 * Timeout exception recording whether the vehicle was Bluetooth-connectable; ErrorHandler picks
 * its description from this flag.
 */
using System;

namespace FenteVel.Mobile.Exceptions;

public class VehicleActionTimeoutException : Exception
{
    public VehicleActionTimeoutException(bool isBluetoothConnectable)
    {
        IsBluetoothConnectable = isBluetoothConnectable;
    }

    public bool IsBluetoothConnectable { get; }
}

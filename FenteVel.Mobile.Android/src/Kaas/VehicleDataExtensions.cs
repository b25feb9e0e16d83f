/*
 * Reads single values out of a KAAS VehicleDataResponse by casting the Java objects it holds to
 * the expected types. Every reader catches all exceptions and returns null, so absent or malformed
 * items become null rather than errors.
 */
using Android.Runtime;

using Com.Tallatra.Kaas.Library.External;

using TalraLor.BusinessObject;

using System;

namespace FenteVel.Mobile.Android.Kaas;

public static class VehicleDataExtensions
{
    public static bool? AreDoorsLocked(this VehicleDataResponse vehicleData)
    {
        try
        {
            var state = vehicleData.doorsLockStatus.Value.JavaCast<Java.Util.AbstractList>();
            // Only the first list element is used. An empty list or a NotAvailable state gives
            // null, so null means unknown rather than unlocked.
            if (state is null || state.IsEmpty || state.Get(0) == VehicleDataResponse.DoorLockState.NotAvailable)
            {
                return null;
            }
            return state.Get(0) == VehicleDataResponse.DoorLockState.Locked;
        }
        catch (Exception)
        {
            return null;
        }

    }

    public static float? GetBatteryVoltage(this VehicleDataResponse vehicleData)
    {
        try
        {
            var value = vehicleData.batteryVoltage.Value.JavaCast<Java.Lang.Float>();

            // The float is scaled by 1000, so 12.6 becomes 12600.
            return value.FloatValue() * 1000;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static float? GetFuelLevel(this VehicleDataResponse vehicleData)
    {
        try
        {
            // ShortValue drops the fraction, so a level of 47.8 is returned as 47.
            short? meterValue = vehicleData.fuelLevel?.Value?.JavaCast<Java.Lang.Float>().ShortValue();

            if (meterValue is null)
            {
                return null;
            }

            return (float)meterValue;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static Geolocation? GetGeolocation(this VehicleDataResponse vehicleData)
    {
        try
        {
            var value = vehicleData.gpsLocation.Value.JavaCast<JavaList<Java.Lang.Float>>();

            // Element 0 becomes the first Geolocation argument and element 1 the second. The
            // timestamp records when this conversion ran, not when the vehicle took the reading.
            if (value?.Count >= 2)
            {
                return new Geolocation((decimal)((Java.Lang.Number)value[0]).DoubleValue(), (decimal)((Java.Lang.Number)value[1]).DoubleValue(), DateTime.UtcNow);
            }

            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static int? GetOdometerValue(this VehicleDataResponse vehicleData)
    {
        try
        {
            // IntValue truncates toward zero, so 1234.9 gives 1234.
            int kmValue = vehicleData.odometer.Value.JavaCast<Java.Lang.Float>().IntValue();
            return kmValue;
        }
        catch (Exception)
        {
            return null;
        }
    }
}

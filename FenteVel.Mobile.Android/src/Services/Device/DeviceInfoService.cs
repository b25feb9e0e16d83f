using System;
using Android.OS;
using Android.Provider;
using Android.Util;
using Application = Android.App.Application;
using DaldeZo.Library.Mobile.Device.Xamarin;

namespace FenteVel.Mobile.Android.Services.Device
{
    public class DeviceInfoService : DeviceInfoServiceBase
    {
        private string? _id;

        /// <summary>
        /// The first non-blank result is cached, so both lookups run at most once per instance
        /// unless they yield nothing.
        /// </summary>
        public override string Id
        {
            get
            {
                // The serial is immutable within a device - it will not change with
                // app reinstalls so we can cache this value.
                if (!string.IsNullOrWhiteSpace(_id)) return _id;

                // Starting with Android 10, non-system apps cannot access hardware identifiers and the device serial number
                // https://developer.android.com/about/versions/10/privacy/changes#hardware-identifiers
                try
                {
                    _id = Build.GetSerial();
                }
                catch (Exception ex)
                {
                    Log.Warn("DeviceInfo", "Unable to get deviceId: " + ex);
                    _id = "unknown";
                }

                // "unknown" is also what the catch above sets, so a failed serial lookup falls
                // through to ANDROID_ID, as does a reported "0".
                if (string.IsNullOrWhiteSpace(_id) || _id == "unknown" || _id == "0")
                {
                    // Reference: https://developer.android.com/reference/android/provider/Settings.Secure#ANDROID_ID
                    // Although the ANDROID_ID value is stable for a given device during its lifetime, it is possible to reset it, however,
                    // this is extremely unlikely.
                    try
                    {
                        var context = Application.Context;
                        _id = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
                    }
                    catch (Exception ex)
                    {
                        Log.Warn("DeviceInfo", "Unable to get deviceId: " + ex);
                    }
                }

                // This is null when ANDROID_ID is absent, and the next call retries both lookups.
                return _id;
            }
        }
    }
}

/*
 * Maps each housing information type to the kind of value it holds and builds the matching
 * HousingInformation subclass from raw text. A single lazily created instance owns the mapping
 * table, which the logging conversion in HousingInformationExtensions also reads. The typed
 * GetValue overloads and the geolocation and kilometer-per-APC helpers format their inputs into
 * the text layouts that the subclasses and geolocation extensions parse. All of them route through
 * the four-argument GetValue, which logs failures and returns null instead of throwing.
 * SetRequestOriginInformation re-types a request origin entry inside a list, and
 * SetBasicInformations builds untyped entries from optional readings.
 */
using TalraLor.Entities;
using Microsoft.Extensions.Logging;
using DaldeZo.Library.DateFormat;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    /// <summary>
    /// Construction is private, so the only instance is the one exposed through Instance.
    /// </summary>
    public class HousingInformationHelper
    {
        /// <summary>
        /// Receives the errors GetValue reports when a type has no table entry or a subclass cannot
        /// be built.
        /// </summary>
        private readonly ILogger logger = LoggerHelper.GetLogger<HousingInformationHelper>();

        /// <summary>
        /// Fills the type table once. A type missing from it makes GetValue log an error and return
        /// null, and makes the logging conversion return null. Types mapped to
        /// housingInformationEmpty are built by the factory without their text. KilometerPerApc is
        /// the only type mapped to housingInformationKilometerPerApc, which the factory handles but
        /// the logging conversion does not.
        /// </summary>
        private HousingInformationHelper()
        {
            DictionaryHousingInformationGenericType = new Dictionary<HousingInformationEntityType, HousingInformationGenericType>
            { { HousingInformationEntityType.RecentCrashX , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.RecentCrashY , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.DataStoragePercentageUsed , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.FlashStoragePercentageUsed , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.EnergyStoragePercentageUsed , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.VehicleStoragePercentageUsed , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.Is4GMachineActive , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.IsTheftAlert , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.Geolocation , HousingInformationGenericType.housingInformationGeolocation },
              { HousingInformationEntityType.KilometerPerApc , HousingInformationGenericType.housingInformationKilometerPerApc },
              { HousingInformationEntityType.Kilometer , HousingInformationGenericType.housingInformationInt },
              { HousingInformationEntityType.CapturedDate , HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.EngineState , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.LockedDoorState , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.StatusImmobilizer , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.UnlockedDoorState , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.Door , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ManoftheftMode , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.Battery12v , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.AntiTheftAlarm , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.Extra100 , HousingInformationGenericType.housingInformationDecimal },
              { HousingInformationEntityType.TrunkCabinetState , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.GpsDistanceCanceled , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.CommandReceived, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.EnergyLevel , HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.CapturedDate2 , HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.CapturedDate3 , HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.MonitoringStatus , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.Autonomy , HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.AltitudeSpeed , HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.EnergyAlert , HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.BatterySOH , HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.TotalKilometers, HousingInformationGenericType.housingInformationInt },
              { HousingInformationEntityType.CapturedDate4 , HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.LastEssentialInformationReceptionDate, HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.LastExtraInformationReceptionDate, HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.LastGeolocationInformationReceptionDate, HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.FailureGeolocationApcNoLongerReceived, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.FailureFunctionalInformationsNotAvailable, HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.FailureAuthentication, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.FailureMovementApcNoLongerReceived, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.FunctionalInformationsNotAvailable , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.IsOdometerChecksumValid, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.ChargeOngoing , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.EngineStateChanged , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.MovementAveragePerApcDate , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.IsConsistencyCheckNeeded , HousingInformationGenericType.housingInformationBool},
              { HousingInformationEntityType.CanEnabled , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.ResetMask , HousingInformationGenericType.housingInformationString },
              { HousingInformationEntityType.FailureMovementApcAverageUntilDate, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.FailureMovementApcAverageUntilDateDateFilled, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.FailureMovementApcAverageUntilDateValuesFilled, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.TrunkState, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.LastMovementInformationReceptionDate, HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.Extra150 , HousingInformationGenericType.housingInformationDecimal },
              { HousingInformationEntityType.AmortizationElectric , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.RequestOriginDate, HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.RemoteCommandLockUnlockSource, HousingInformationGenericType.housingInformationInt},
              { HousingInformationEntityType.RequestOriginServerTechnical, HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.RequestOriginServerFunctional, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.RequestOriginClientTechnical, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.RequestOriginSmsFunctional, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.RequestOriginClientFunctional, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.ExtraNoFrame , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ExtraNoMessage , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ExtraErrorVersion , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ExtraMoreRecentStateAvailable , HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.ExtraCommandQueueFailed , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ExtraAuthenticationFailed , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ExtraCarrierNotRecognized , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.ExtraWarnings , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.Speed , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.AirConditioning , HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.MechanicalState, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.DoorsState, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.CloseTrunkCorrectionDelay , HousingInformationGenericType.housingInformationShort },
              { HousingInformationEntityType.TrunkStateBox, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.GeolocationRequested , HousingInformationGenericType.housingInformationGeolocation },
              { HousingInformationEntityType.SystemMessage, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.GeolocationLastKnown , HousingInformationGenericType.housingInformationGeolocation },
              { HousingInformationEntityType.CrashState, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.Batch, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.CrashAnimationState, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.CrashAnimationResetCounter, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.CrashGeolocation, HousingInformationGenericType.housingInformationGeolocation },
              { HousingInformationEntityType.CrashDate, HousingInformationGenericType.housingInformationDateTime },
              { HousingInformationEntityType.CrashMaxXyDeltaSpeed, HousingInformationGenericType.housingInformationBool },
              { HousingInformationEntityType.GPSLevel, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.Accuracy, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.DTCNumberPresentOther, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.LanguageCode, HousingInformationGenericType.housingInformationEmpty },
              { HousingInformationEntityType.Unknown, HousingInformationGenericType.housingInformationBool },
            };
        }

        /// <summary>
        /// Set only by the constructor. The dictionary object itself is shared with every caller,
        /// and the extensions read it on each value conversion.
        /// </summary>
        public Dictionary<HousingInformationEntityType, HousingInformationGenericType> DictionaryHousingInformationGenericType { get; private set; }

        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the constructor once, even when several threads
        /// ask for Instance at the same time.
        /// </summary>
        private static readonly System.Lazy<HousingInformationHelper> LazySingleton = new(() => new HousingInformationHelper());

        public static HousingInformationHelper Instance => LazySingleton.Value;

        /// <summary>
        /// Picks the subclass from the table entry for type and passes value, date and booking to
        /// its constructor. It returns null, after an error log, when the type has no entry or the
        /// constructor throws. A table entry with no matching case also falls through to null,
        /// without a log. The method finishes synchronously; its only await is on an already
        /// completed task.
        /// </summary>
        public async Task<HousingInformation> GetValue(HousingInformationEntityType type, string value, DateTime date, Booking booking)
        {
            // The lookup happens outside the try, so a missing type is reported with its own
            // message, separate from a conversion failure.
            if (DictionaryHousingInformationGenericType.ContainsKey(type))
            {
                try
                {
                    switch (DictionaryHousingInformationGenericType[type])
                    {
                        // The value text is not passed, so an empty type ignores whatever it was
                        // given.
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationEmpty: return new HousingInformationEmpty(type, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationString: return new HousingInformationString(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationBool: return new HousingInformationBool(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationByte: return new HousingInformationByte(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationShort: return new HousingInformationShort(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationInt: return new HousingInformationInt(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationDecimal: return new HousingInformationDecimal(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationDateTime: return new HousingInformationDateTime(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationGeolocation: return new HousingInformationGeolocation(type, value, date, booking);
                        case TalraLor.BusinessObject.HousingInformationGenericType.housingInformationKilometerPerApc: return new HousingInformationKilometerPerApc(type, value, date, booking);
                    }
                }
                catch (Exception ex)
                {
                    // The raw value is written into the message, so the log shows the text that
                    // could not be converted.
                    logger.LogError(ex, $"Error during conversion of HousingInformationType for type {type} and value {value}");
                }
            }
            else
                logger.LogError($"Can't find any available HousingInformationType for type {type} and value {value}");

            return await Task.FromResult<HousingInformation>(null);
        }

        /// <summary>
        /// Overload for values that are not tied to a booking; the booking is passed as null.
        /// </summary>
        public async Task<HousingInformation> GetValue(HousingInformationEntityType type, string value, DateTime date)
        {
            return await GetValue(type, value, date, null);
        }

        /// <summary>
        /// The integers are written unchanged, so they must already be multiplied by 100000, the
        /// factor ToGeolocation divides by. The date part comes from ToSortableDateTime and must
        /// later parse with DateTime.TryParse for HasValidGeolocationData to accept the value.
        /// </summary>
        public async Task<HousingInformation> GetGeolocationValue(int latitude, int longitude, DateTime geolocationDate, DateTime date)
        {
            var value = $"{latitude};{longitude};{DaldeZo.Library.DateFormat.Format.ToSortableDateTime(geolocationDate)}";
            return await GetValue(HousingInformationEntityType.Geolocation, value, date);
        }

        /// <summary>
        /// The layout is date;engine state;kilometer, with the bool written as "True" or "False".
        /// For example, an engine-on reading of 1200 km ends in ";True;1200".
        /// </summary>
        public async Task<HousingInformation> GetKilometerPerApcValue(DateTime kilometerPerApcDate, bool engineState, int kilometer, DateTime date)
        {
            var value = $"{DaldeZo.Library.DateFormat.Format.ToSortableDateTime(kilometerPerApcDate)};{engineState};{kilometer}";
            return await GetValue(HousingInformationEntityType.KilometerPerApc, value, date);
        }

        /// <summary>
        /// Scales by 100000 and casts to int, which truncates toward zero. For example, 48.856614
        /// becomes 4885661 and -2.3522199 becomes -235221, so digits past the fifth decimal place
        /// are lost.
        /// </summary>
        public async Task<HousingInformation> GetGeolocationValue(double latitude, double longitude, DateTime geolocationDate, DateTime date)
        {
            var value = $"{(int)(latitude * 100000)};{(int)(longitude * 100000)};{DaldeZo.Library.DateFormat.Format.ToSortableDateTime(geolocationDate)}";
            return await GetValue(HousingInformationEntityType.Geolocation, value, date);
        }

        /// <summary>
        /// Uses the same scaling and truncation as the double overload, with the date taken from
        /// the geolocation itself instead of a separate argument.
        /// </summary>
        public async Task<HousingInformation> GetGeolocationValue(Geolocation geolocation, DateTime date)
        {
            var value = $"{(int)(geolocation.Latitude * 100000)};{(int)(geolocation.Longitude * 100000)};{DaldeZo.Library.DateFormat.Format.ToSortableDateTime(geolocation.GeolocationDate)}";
            return await GetValue(HousingInformationEntityType.Geolocation, value, date);
        }

        /// <summary>
        /// Rebuilds a typed object from a stored entity's type, value and date, attaching the
        /// supplied booking.
        /// </summary>
        public async Task<HousingInformation> GetValue(HousingInformationEntity housingInformationEntity, Booking booking)
        {
            return await GetValue(housingInformationEntity.Type,
                                  housingInformationEntity.Value,
                                  housingInformationEntity.Date,
                                  booking);
        }

        /// <summary>
        /// Finds the first RequestOriginServerTechnical item and replaces it with an item of the
        /// given type, built from the same text and date. The new item is appended at the end, not
        /// put in the old position. A null list or no matching item leaves the list unchanged, and
        /// any further matching items are left as they are.
        /// </summary>
        public async Task SetRequestOriginInformation(IList<HousingInformation> housingInformations, HousingInformationEntityType housingInformationEntityType, Booking booking)
        {
            var housinfInformationRequestOrigin = housingInformations?.FirstOrDefault(obj => obj.Type == HousingInformationEntityType.RequestOriginServerTechnical);

            if (housinfInformationRequestOrigin != null)
            {
                // The type passed in picks the table entry, and so the subclass, for the new item.
                housingInformations.Add(await GetValue(housingInformationEntityType, housinfInformationRequestOrigin.GetStringValue(), housinfInformationRequestOrigin.Date, booking));

                housingInformations.Remove(housinfInformationRequestOrigin);
            }
        }

        /// <summary>
        /// Collects plain HousingInformation entries, not the typed subclasses, for each reading
        /// that is supplied, all stamped with informationDate. The order is fixed: kilometers,
        /// energy level, geolocation, door, immobilizer, engine. Omitted readings add nothing, so
        /// calling it with only a date returns an empty list.
        /// </summary>
        public List<HousingInformation> SetBasicInformations(DateTime informationDate,
                                                          int? kilometers = null, short? energyPercentageLeft = null,
                                                          Geolocation geolocation = null,
                                                          bool? doorClosed = null, bool? immobilizerEnabled = null, bool? engineStarted = null)
        {
            var housingInformations = new List<HousingInformation>();

            // Numbers are formatted with the invariant culture, so the text carries no
            // culture-specific formatting; 123456 is written as "123456".
            if (kilometers != null)
                housingInformations.Add(new HousingInformation(HousingInformationEntityType.Kilometer, ((int)kilometers).ToString(CultureInfo.InvariantCulture), informationDate));

            // The value is already a short, matching the short table entry for EnergyLevel; 87 is
            // written as "87".
            if (energyPercentageLeft != null)
                housingInformations.Add(new HousingInformation(HousingInformationEntityType.EnergyLevel, ((short)energyPercentageLeft).ToString(CultureInfo.InvariantCulture), informationDate));

            if (geolocation != null)
                housingInformations.Add(new HousingInformation(HousingInformationEntityType.Geolocation, geolocation.ToString(), informationDate));

            // The doorClosed flag is stored under UnlockedDoorState as "True" or "False".
            if (doorClosed != null)
                housingInformations.Add(new HousingInformation(HousingInformationEntityType.UnlockedDoorState, ((bool)doorClosed).ToString(), informationDate));

            // Immobilizer state is written the same way, as "True" or "False".
            if (immobilizerEnabled != null)
                housingInformations.Add(new HousingInformation(HousingInformationEntityType.StatusImmobilizer, ((bool)immobilizerEnabled).ToString(), informationDate));

            // Engine state is written as "ON" or "OFF" rather than as a bool, matching the string
            // entry EngineState has in the table.
            if (engineStarted != null)
                housingInformations.Add(new HousingInformation(HousingInformationEntityType.EngineState, ((bool)engineStarted) ? "ON" : "OFF", informationDate));

            // The list is new on every call and belongs to the caller.
            return housingInformations;
        }
    }
}

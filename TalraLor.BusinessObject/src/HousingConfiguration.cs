/*
 * Holds a housing's settings in two groups, each filled by its own constructor. The first covers
 * access point, badge reader, key box card and end button; the second covers hands-free phone,
 * card confirmation, eco mode, delays, master badges and workflow mode. SetCarSharingConfiguration
 * copies both groups from another instance onto this one, overwriting every value here whether or
 * not the source set it. The Display properties turn enum values into text.
 */
using DaldeZo.Library.Notify;
using System.Collections.Generic;

namespace TalraLor.BusinessObject
{
    public class HousingConfiguration : NotifyObject

    {

        #region constructor
        public HousingConfiguration()
        {

        }

        /// <summary>
        /// The four values are nullable, so a value the caller leaves unknown stays null rather
        /// than taking an enum default.
        /// </summary>
        public HousingConfiguration(string accessPointName, HousingConfigurationBadgeReaderMode? badgeReaderMode,
             bool? keyBoxCard, HousingConfigurationEndButtonMode? endButtonMode)
        {
            AccessPointName = accessPointName;
            BadgeReaderMode = badgeReaderMode;
            KeyBoxCard = keyBoxCard;
            EndButtonMode = endButtonMode;
        }

        public HousingConfiguration(string phoneNumberHandFree,
            HousingConfigurationConfirmCardMode confirmCardMode,
            bool ecoMode,
            int positionDelay, List<string> listMasterBadge,
            bool secondaryDriverAuthentication, byte ecoModeStart, byte ecoModestop,
        int maintenanceDelay, int batteryDelay, HousingConfigurationUserWorkFlowMode userWorkFlowMode)
        {
            PhoneNumberHandFree = phoneNumberHandFree;
            ConfirmCardMode = confirmCardMode;
            EcoMode = ecoMode;
            PositionDelay = positionDelay;
            ListMasterBadge = listMasterBadge;
            SecondaryDriverAuthentication = secondaryDriverAuthentication;
            EcoModeStart = ecoModeStart;
            EcoModeStop = ecoModestop;
            MaintenanceDelay = maintenanceDelay;
            BatteryDelay = batteryDelay;
            UserWorkFlowMode = userWorkFlowMode;
        }

        #endregion

        #region properties


        /// <summary>
        /// No constructor and no call to SetCarSharingConfiguration touches this value; it keeps
        /// whatever was assigned to it separately.
        /// </summary>
        public Wheeler.BusinessObject.HousingConfiguration WheelerConfiguration { get; set; }

        public string AccessPointName { get; set; }
        public HousingConfigurationBadgeReaderMode? BadgeReaderMode { get; set; }
        public string BadgeReaderModeDisplay
        {
            get
            {
                // Returns an empty string instead of throwing when no reader mode is set.
                if (!BadgeReaderMode.HasValue)
                {
                    return string.Empty;
                }

                return BadgeReaderMode.Value.ToString();
            }
        }

        public bool? KeyBoxCard { get; set; }
        public HousingConfigurationEndButtonMode? EndButtonMode { get; set; }

        public string PhoneNumberHandFree { get; set; }
        public HousingConfigurationConfirmCardMode ConfirmCardMode { get; set; }

        public string ConfirmCardModeDisplay
        {
            get
            {
                // Enum ToString gives the member name, or the number when the value has no defined
                // member.
                return ConfirmCardMode.ToString();
            }
        }

        public bool EcoMode { get; set; }
        public int PositionDelay { get; set; }

        /// <summary>
        /// Null when the default constructor or the first constructor is used.
        /// </summary>
        public List<string> ListMasterBadge { get; set; }

        public bool SecondaryDriverAuthentication { get; set; }

        public byte EcoModeStart { get; set; }
        public byte EcoModeStop { get; set; }
        public int MaintenanceDelay { get; set; }
        public int BatteryDelay { get; set; }
        public HousingConfigurationUserWorkFlowMode UserWorkFlowMode { get; set; }

        public string UserWorkFlowModeDisplay
        {
            get
            {
                return UserWorkFlowMode.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Overwrites every value except WheelerConfiguration with the given instance's values,
        /// including nulls and defaults it never set. ListMasterBadge ends up referencing the same
        /// list, so later edits to it show in both objects. A null argument throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public void SetCarSharingConfiguration(HousingConfiguration housingConfiguration)
        {
            AccessPointName = housingConfiguration.AccessPointName;
            BadgeReaderMode = housingConfiguration.BadgeReaderMode;
            KeyBoxCard = housingConfiguration.KeyBoxCard;
            EndButtonMode = housingConfiguration.EndButtonMode;

            PhoneNumberHandFree = housingConfiguration.PhoneNumberHandFree;
            ConfirmCardMode = housingConfiguration.ConfirmCardMode;
            EcoMode = housingConfiguration.EcoMode;
            PositionDelay = housingConfiguration.PositionDelay;
            ListMasterBadge = housingConfiguration.ListMasterBadge;
            SecondaryDriverAuthentication = housingConfiguration.SecondaryDriverAuthentication;
            EcoModeStart = housingConfiguration.EcoModeStart;
            EcoModeStop = housingConfiguration.EcoModeStop;
            MaintenanceDelay = housingConfiguration.MaintenanceDelay;
            BatteryDelay = housingConfiguration.BatteryDelay;
            UserWorkFlowMode = housingConfiguration.UserWorkFlowMode;
        }


    }
}

/*
 * Checks length limits on the device and application fields of a connection record. DeviceId,
 * DeviceVersion and ApplicationVersion may be up to 50 characters, DeviceName up to 100 and
 * ApplicationTokenPush up to 250. Validate clears errors once, then runs each private check with
 * clearDictionary false, each under the property's own name as key. No field is required here;
 * only length is checked, by the base ValidateStringLength.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class PersonConnectionValidation : ValidationService<PersonConnectionEntity>
    {
        public override bool Validate(PersonConnectionEntity itemToValidate)
        {
            Clear();

            ValidateDeviceId(itemToValidate.DeviceId, "DeviceId", false);
            ValidateDeviceName(itemToValidate.DeviceName, "DeviceName", false);
            ValidateDeviceVersion(itemToValidate.DeviceVersion, "DeviceVersion", false);
            ValidateApplicationVersion(itemToValidate.ApplicationVersion, "ApplicationVersion", false);
            ValidateApplicationTokenPush(itemToValidate.ApplicationTokenPush, "ApplicationTokenPush", false);

            return IsValid;
        }

        /// <summary>
        /// These private helpers differ only in the limit and resource message they pass on. They
        /// are reached only through Validate, which always passes false for clearDictionary, so
        /// their own ClearDictionary call never gets true.
        /// </summary>
        private void ValidateDeviceId(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 50, propertyName, PersonConnectionResource.DeviceId_Length);
        }

        private void ValidateDeviceName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 100, propertyName, PersonConnectionResource.DeviceName_Length);
        }

        private void ValidateDeviceVersion(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 50, propertyName, PersonConnectionResource.DeviceVersion_Length);
        }

        private void ValidateApplicationVersion(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 50, propertyName, PersonConnectionResource.ApplicationVersion_Length);
        }

        private void ValidateApplicationTokenPush(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 250, propertyName, PersonConnectionResource.ApplicationTokenPush_Length);
        }
    }
}

/*
 * Record of one login session of a person on a device, convertible back to a
 * PersonConnectionEntity through CreateEntity. Every constructor installs a
 * PersonConnectionValidation instance as the validation service. The entity constructor copies all
 * stored fields; the overload taking a person id copies the same fields except TokenExpiration,
 * IsSso and IsRememberMe, which stay null and false, and sets PersonId instead. The parameter
 * constructor describes a new connection without an entity, so Id stays Guid.Empty, LoginDate null
 * and LastActivityDate at DateTime.MinValue until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class PersonConnection : BaseBusinessObject<PersonConnectionEntity>
    {
        /// <summary>
        /// Empty connection: only the validator is set.
        /// </summary>
        public PersonConnection()
        {
            ValidationService = new PersonConnectionValidation();
        }

        public PersonConnection(PersonConnectionEntity entity)
            : base(entity)
        {
            ValidationService = new PersonConnectionValidation();
            Id = entity.Id;
            Type = entity.Type;
            DeviceId = entity.DeviceId;
            DeviceType = entity.DeviceType;
            DeviceName = entity.DeviceName;
            DeviceVersion = entity.DeviceVersion;
            ApplicationVersion = entity.ApplicationVersion;
            ApplicationTokenPush = entity.ApplicationTokenPush;
            LoginDate = entity.LoginDate;
            LastActivityDate = entity.LastActivityDate;
            TokenExpiration = entity.TokenExpiration;
            IsSso = entity.IsSso;
            IsRememberMe = entity.IsRememberMe;
        }

        /// <summary>
        /// Used when the owning person is known; PersonId comes from the argument, not from the
        /// entity.
        /// </summary>
        public PersonConnection(PersonConnectionEntity entity, Guid personId)
            : base(entity)
        {
            ValidationService = new PersonConnectionValidation();
            Id = entity.Id;
            Type = entity.Type;
            DeviceId = entity.DeviceId;
            DeviceType = entity.DeviceType;
            DeviceName = entity.DeviceName;
            DeviceVersion = entity.DeviceVersion;
            ApplicationVersion = entity.ApplicationVersion;
            ApplicationTokenPush = entity.ApplicationTokenPush;
            LoginDate = entity.LoginDate;
            LastActivityDate = entity.LastActivityDate;
            PersonId = personId;
        }

        /// <summary>
        /// Builds a connection from client-supplied values without calling the entity base
        /// constructor; login and activity dates are not among the parameters.
        /// </summary>
        public PersonConnection(PersonConnectionType connectionType,
                                    PersonConnectionDeviceType deviceType,
                                    string deviceId, string deviceName,
                                    string deviceVersion, string applicationVersion,
                                    string applicationTokenPush, DateTime tokenExpiration, bool isSso, bool isRememberMe)
        {
            ValidationService = new PersonConnectionValidation();
            Type = connectionType;
            DeviceId = deviceId;
            DeviceType = deviceType;
            DeviceName = deviceName;
            DeviceVersion = deviceVersion;
            ApplicationVersion = applicationVersion;
            ApplicationTokenPush = applicationTokenPush;
            TokenExpiration = tokenExpiration;
            IsSso = isSso;
            IsRememberMe = isRememberMe;
        }

        public Guid Id { get; set; }

        [Display(Name = nameof(PersonConnectionResource.Type_Display), ResourceType = typeof(PersonConnectionResource))]
        public PersonConnectionType Type { get; set; }

        /// <summary>
        /// Enum ToString gives the member name, or the number as text for a value outside the enum;
        /// the result is not localized.
        /// </summary>
        public string TypeDisplay => Type.ToString();

        [Display(Name = nameof(PersonConnectionResource.DeviceType_Display), ResourceType = typeof(PersonConnectionResource))]
        public PersonConnectionDeviceType DeviceType { get; set; }

        public string DeviceTypeDisplay => DeviceType.ToString();

        [Display(Name = nameof(PersonConnectionResource.DeviceId_Display), ResourceType = typeof(PersonConnectionResource))]
        public string DeviceId { get; set; }

        [Display(Name = nameof(PersonConnectionResource.DeviceName_Display), ResourceType = typeof(PersonConnectionResource))]
        public string DeviceName { get; set; }

        [Display(Name = nameof(PersonConnectionResource.DeviceVersion_Display), ResourceType = typeof(PersonConnectionResource))]
        public string DeviceVersion { get; set; }

        [Display(Name = nameof(PersonConnectionResource.ApplicationVersion_Display), ResourceType = typeof(PersonConnectionResource))]
        public string ApplicationVersion { get; set; }

        public string ApplicationTokenPush { get; set; }

        [Display(Name = nameof(PersonConnectionResource.LastActivityDate_Display), ResourceType = typeof(PersonConnectionResource))]
        public DateTime LastActivityDate { get; set; }

        [Display(Name = nameof(PersonConnectionResource.LoginDate_Display), ResourceType = typeof(PersonConnectionResource))]
        public DateTime? LoginDate { get; set; }

        /// <summary>
        /// Only the person-id constructor sets this; the other constructors leave Guid.Empty.
        /// </summary>
        public Guid PersonId { get; set; }

        [Display(Name = nameof(PersonConnectionResource.TokenExpiration_Display), ResourceType = typeof(PersonConnectionResource))]
        public DateTime? TokenExpiration { get; set; }

        [Display(Name = nameof(PersonConnectionResource.IsSso_Display), ResourceType = typeof(PersonConnectionResource))]
        public bool IsSso { get; set; }

        [Display(Name = nameof(PersonConnectionResource.IsRememberMe_Display), ResourceType = typeof(PersonConnectionResource))]
        public bool IsRememberMe { get; set; }

        /// <summary>
        /// Copies the properties into a new entity in the same shape the entity constructor reads
        /// them; PersonId is not written to the built entity.
        /// </summary>
        public override PersonConnectionEntity CreateEntity()
        {
            return (new PersonConnectionEntity()
            {
                Id = Id,
                Type = Type,
                DeviceId = DeviceId,
                DeviceName = DeviceName,
                DeviceType = DeviceType,
                DeviceVersion = DeviceVersion,
                ApplicationTokenPush = ApplicationTokenPush,
                ApplicationVersion = ApplicationVersion,
                LoginDate = LoginDate,
                LastActivityDate = LastActivityDate,
                TokenExpiration = TokenExpiration,
                IsSso = IsSso,
                IsRememberMe = IsRememberMe
            });
        }
    }
}

using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Person connection
    /// </summary>
    public class PersonConnectionEntity : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Connection type
        /// </summary>
        public PersonConnectionType Type { get; set; }

        /// <summary>
        /// Device type
        /// </summary>
        public PersonConnectionDeviceType DeviceType { get; set; }

        /// <summary>
        /// Unique identifier of the device
        /// <para>* Android device = AppCenter installation identifier (UUID)</para>
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Name of the device
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// Version of the device
        /// </summary>
        public string DeviceVersion { get; set; }

        /// <summary>
        /// Version of the application
        /// </summary>
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Push token of the application
        /// <para>* Identifier to send push notifications to specific application and device</para>
        /// </summary>
        public string ApplicationTokenPush { get; set; }

        /// <summary>
        /// Date of the last user ation
        /// </summary>
        public DateTime LastActivityDate { get; set; }

        /// <summary>
        /// Date of the connection (login)
        /// </summary>
        public DateTime? LoginDate { get; set; }

        /// <summary>
        /// Date of the token expiration
        /// </summary>
        public DateTime? TokenExpiration { get; set; }

        /// <summary>
        /// Is single sign-on enabled
        /// </summary>
        public bool IsSso { get; set; }

        /// <summary>
        /// Is remember me enabled
        /// </summary>
        public bool IsRememberMe { get; set; }

        /// <summary>
        /// Person unique identifier
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Person linked to the entity
        /// </summary>
        public PersonEntity Person { get; set; }

        /// <summary>
        /// Site unique identifier
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// Site linked to the entity
        /// </summary>
        public SiteEntity Site { get; set; }

        #endregion
    }
}

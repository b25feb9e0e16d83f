namespace TalraLor.BusinessObject
{
    using System;

    /// <summary>
    /// BookingPerson business object.
    /// </summary>
    public class BookingPerson
    {
        /// <summary>
        /// Gets or sets the unique person identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets the no dashdash identifier.
        /// </summary>
        public string Identifier => Id.ToString().Replace("-", string.Empty);

        /// <summary>
        /// Gets or sets booking person's firstname
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets booking person's Lastname
        /// </summary>
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets booking person's email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets booking person's pin code
        /// </summary>
        public string PinCode { get; set; }

        /// <summary>
        /// Gets or sets the browser time zone offset in hour
        /// </summary>
        public double? HourDateTimeOffset { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Null names show as empty, so a person with no names gives a single space.
            return $"{Firstname} {Lastname}";
        }
    }
}

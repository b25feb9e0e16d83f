using TalraLor.Entities;
using DaldeZo.Library.DateFormat;
using System;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Represents information of the housing.
    /// </summary>
    public class HousingInformation
    {
        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingInformation"/> class.
        /// </summary>
        public HousingInformation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingInformation"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <param name="date">The date.</param>
        /// <exception cref="FormatException">When the type of the value is not valid.</exception>
        public HousingInformation(HousingInformationEntityType type, string value, DateTime date)
        {
            // Type is assigned before SetValue so that an override of SetValue can rely on it when
            // parsing.
            Type = type;
            Date = date;

            // Null and empty text both give a null Value. No parse is attempted for them.
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    // A derived class may override SetValue to turn the text into a typed value.
                    // Any exception it throws is replaced by a FormatException naming the value
                    // and type, and the inner exception is dropped.
                    SetValue(value);
                }
                catch
                {
                    throw new FormatException(string.Format("Cannot set value {0} for the Type {1}", value, type));
                }
            }
            else
            {
                Value = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingInformation"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <param name="date">The date.</param>
        /// <param name="booking">The booking.</param>
        public HousingInformation(HousingInformationEntityType type, string value, DateTime date, Booking booking) : this(type, value, date)
        {
            Booking = booking;
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------
        /// <summary>
        /// Gets or sets Date of the information.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets The type of the housing information.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public HousingInformationEntityType Type { get; set; }

        /// <summary>
        /// Gets the type to display.
        /// </summary>
        /// <value>
        /// The type to display.
        /// </value>
        public string TypeDisplay => Type.ToString();

        /// <summary>
        /// Gets or sets the value of the information.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the booking.
        /// </summary>
        /// <value>
        /// The booking.
        /// </value>
        public Booking Booking { get; set; }

        // --------------------------------------------------------------------
        //
        // Public Methods
        //
        // --------------------------------------------------------------------
        /// <summary>
        /// Gets value as string.
        /// </summary>
        /// <returns>The value as string.</returns>
        public virtual string GetStringValue()
        {
            // Returns null when Value is null, which happens whenever the
            // constructor received null or empty text.
            return Value?.ToString();
        }

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="value">The value.</param>
        protected virtual void SetValue(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The date is written in sortable form, so logged lines order by time. A null Value
            // prints as empty text after "Value=".
            string dateFormatted = Format.ToSortableDateTime(Date);

            return $"{nameof(Date)}={dateFormatted}|{nameof(Type)}={Type}|{nameof(Value)}={Value}";
        }
    }
}

/*
 * Marks a field with one BookingTypeSubCat value, which is read back through Type.
 */
namespace Apollon.Entities
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public class BookingTypeSubCatAttribute : Attribute
    {
        /// <summary>
        /// Only the constructor sets this, so the value cannot change afterwards.
        /// </summary>
        public BookingTypeSubCat Type { get; private set; }

        public BookingTypeSubCatAttribute(BookingTypeSubCat type)
        {
            Type = type;
        }
    }
}

namespace Apollon.Entities.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    public static class AttributeExtension
    {
        /// <summary>
        /// Returns null when the value is null or Enum.GetName finds no name for it, as for an
        /// undeclared value such as (BookingType)999. Otherwise it returns the first attribute of
        /// type T on that member, or null.
        /// </summary>
        public static T? GetCustomAttribute<T>(this Enum enumValue) where T : Attribute
        {
            if (enumValue == null)
            {
                return null;
            }

            var type = enumValue.GetType();
            var name = Enum.GetName(type, enumValue);
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            return type.GetField(name).GetCustomAttributes<T>().FirstOrDefault();
        }

        private static IEnumerable<T> GetEnumValues<T>() where T : Enum
            => Enum.GetValues(typeof(T)).Cast<T>();

        /// <summary>
        /// Null when the member has no BookingTypeSubCatAttribute.
        /// </summary>
        public static BookingTypeSubCat? GetBookingTypeSubCat(this BookingType bookingType)
        {
            return bookingType.GetCustomAttribute<BookingTypeSubCatAttribute>()?.Type;
        }

        public static bool IsOneOfBookingTypeSubCat(this BookingType bookingType, params BookingTypeSubCat[] bookingTypeSubCat)
        {
            var connectionType = GetBookingTypeSubCat(bookingType);
            // A type with no subcategory never matches, and an empty argument list always gives
            // false.
            return connectionType.HasValue && bookingTypeSubCat.Any(i => i == connectionType.Value);
        }

        public static List<BookingType> GetBookingTypes(this BookingTypeSubCat bookingTypeSubCat)
        {
            // Enum.GetValues lists one entry per member name, so Distinct removes repeats when two
            // names share one number.
            return GetEnumValues<BookingType>().Where(obj => obj.GetBookingTypeSubCat() == bookingTypeSubCat).Distinct().ToList();
        }

        public static List<BookingType> GetBookingTypes(this IEnumerable<BookingTypeSubCat> bookingTypeSubCat)
        {
            // The collection expression copies the input into a new array for each BookingType
            // value, so a lazy sequence is enumerated once per enum member.
            return GetEnumValues<BookingType>().Where(obj => obj.IsOneOfBookingTypeSubCat([.. bookingTypeSubCat])).Distinct().ToList();
        }
    }
}

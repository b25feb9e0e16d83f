/*
 * Reads a custom attribute from the field that declares an enum value, and yields default (null)
 * when the value or the attribute is missing.
 */
using System;
using System.Linq;
using System.Reflection;

namespace FenteVel.Entities.Extensions
{
    public static class AttributeExtension
    {
        public static T GetCustomAttribute<T>( this Enum enumValue ) where T : Attribute
        {
            if( enumValue == null )
            {
                return default( T );
            }

            var enumType = enumValue.GetType();
            var memberName = Enum.GetName( enumType, enumValue );

            // Enum.GetName gives null for a value that matches no declared member, such as a cast
            // integer. That case returns null before GetField is reached.
            if( string.IsNullOrWhiteSpace( memberName ) )
            {
                return default( T );
            }

            var memberInfo = enumType.GetField( memberName );

            // When several T attributes are applied, only the first is returned.
            return memberInfo.GetCustomAttributes<T>().FirstOrDefault();
        }
    }
}

/*
 * Maps housing types to categories through a CategoryTypeAttribute on each HousingTypeEntityEnum
 * member. GetCustomAttribute finds the enum member's field by name and reads the attribute from
 * it. GetCategoryType builds on that lookup, and the membership checks build on GetCategoryType.
 * The reverse lookups scan every enum value and keep those whose category matches.
 * HousingTypeHelper forwards to the lookup that takes a list of categories.
 */
using TalraLor.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TalraLor.BusinessObject.HousingTypeExtensions
{
    public static class HousingTypeExtensions
    {
        #region Static Methods Public
        public static T GetCustomAttribute<T>(this System.Enum enumValue) where T : System.Attribute
        {
            if (enumValue == null)
                return null;

            var type = enumValue.GetType();

            // GetName returns null for a value with no named member, such as an integer cast to
            // the enum; the check below then returns null.
            var name = System.Enum.GetName(type, enumValue);

            if (string.IsNullOrWhiteSpace(name))
                return null;

            var memberInfo = type.GetField(name);

            // Returns null when the member has no attribute of type T.
            return memberInfo.GetCustomAttributes<T>().FirstOrDefault();
        }

        private static IEnumerable<T> GetEnumValues<T>() where T : System.Enum
        {
            return System.Enum.GetValues(typeof(T)).Cast<T>();
        }
        #endregion

        #region Static Methods Public
        public static CategoryType? GetCategoryType(this HousingTypeEntityEnum housingType)
        {
            return GetCustomAttribute<CategoryTypeAttribute>(housingType)?.Type;
        }

        public static bool IsOneOfCategoryType(this HousingTypeEntityEnum housingType, params CategoryType[] categoryTypes)
        {
            var connectionType = GetCategoryType(housingType);

            // A type with no category attribute is never in any category, and an empty
            // categoryTypes list gives false.
            return connectionType.HasValue && categoryTypes.Any(i => i == connectionType.Value);
        }

        public static bool IsOneOfHousingType(this HousingTypeEntityEnum housingType, params HousingTypeEntityEnum[] housingTypes)
        {
            return housingTypes.Contains(housingType);
        }

        public static List<HousingTypeEntityEnum> GetHousingTypes(this CategoryType categoryType)
        {
            // Types with no category compare as null, so they are never matched.
            return GetEnumValues<HousingTypeEntityEnum>().Where(obj => GetCategoryType(obj) == categoryType).Distinct().ToList();
        }

        public static List<HousingTypeEntityEnum> GetHousingTypes(this IEnumerable<CategoryType> categoryTypes)
        {
            // ToArray runs inside the predicate, so categoryTypes is enumerated once for each enum
            // value.
            return GetEnumValues<HousingTypeEntityEnum>().Where(obj => IsOneOfCategoryType(obj, categoryTypes.ToArray())).Distinct().ToList();
        }
        #endregion
    }

    public class HousingTypeHelper
    {
        #region Static Methods Public
        /// <summary>
        /// Called with no arguments, this returns an empty list.
        /// </summary>
        public static List<HousingTypeEntityEnum> GetHousingTypeFromCategory(params CategoryType[] categoryTypes)
        {
            return categoryTypes.GetHousingTypes();
        }
        #endregion
    }
}

/*
 * Tags a field with one CategoryType, which is fixed at construction and read through Type.
 */
using System;

namespace  TalraLor.Entities
{
    /// <summary>
    /// At most one per field; the compiler rejects a second.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class CategoryTypeAttribute : Attribute
    {
        public CategoryType Type { get; private set; }

        public CategoryTypeAttribute(CategoryType type)
        {
            Type = type;
        }
    }
}

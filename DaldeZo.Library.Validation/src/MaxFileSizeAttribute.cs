using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace DaldeZo.Library.Validation
{
    /// <summary>
    /// Caps the size in bytes of a byte[] property. A null content passes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MaxFileSizeAttribute : ValidationAttribute
    {
        private readonly int maxFileSize;

        public MaxFileSizeAttribute(int maxFileSize)
        {
            this.maxFileSize = maxFileSize;
        }

        public override bool IsValid(object value)
        {
            return !(value is byte[] content) || content.Length <= maxFileSize;
        }

        /// <summary>
        /// Checks content against the attribute on the property propertyName of T.
        /// </summary>
        public static bool IsValid<T>(string propertyName, byte[] content)
        {
            return content == null || content.Length <= GetMaxSize<T>(propertyName);
        }

        /// <summary>
        /// The limit declared on the property propertyName of T.
        /// </summary>
        public static int GetMaxSize<T>(string propertyName)
        {
            return typeof(T).GetProperty(propertyName).GetCustomAttribute<MaxFileSizeAttribute>().maxFileSize;
        }
    }
}

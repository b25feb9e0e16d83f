using System.Runtime.CompilerServices;

namespace DaldeZo.Library.Notify
{
    /// <summary>
    /// Setter helpers called as this.NotifyObject(ref field, value) or
    /// this.NotifyExpression(ref field, value); they behave as NotifyObject.Set.
    /// </summary>
    public static class NotifyObjectExtensions
    {
        public static bool NotifyObject<T>(this NotifyObject obj, ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return NotifyObjectExpression.Set(obj, ref field, value, propertyName);
        }

        public static bool NotifyExpression<T>(this NotifyObject obj, ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return NotifyObjectExpression.Set(obj, ref field, value, propertyName);
        }
    }
}

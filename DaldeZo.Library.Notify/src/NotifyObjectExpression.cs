using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DaldeZo.Library.Notify
{
    /// <summary>
    /// Set for any notifying object: a NotifyObject, or a view model whose own
    /// OnPropertyChanged(string) or RaisePropertyChanged(string) raises its event.
    /// </summary>
    public static class NotifyObjectExpression
    {
        private static readonly ConcurrentDictionary<Type, MethodInfo> RaiseMethods = new ConcurrentDictionary<Type, MethodInfo>();

        /// <summary>
        /// Stores value in field and notifies propertyName (the calling property by default) on
        /// obj. Returns false, notifying nothing, when value equals the field.
        /// </summary>
        public static bool Set<TObj, TVal>(TObj obj, ref TVal field, TVal value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<TVal>.Default.Equals(field, value))
                return false;

            field = value;

            if (obj is NotifyObject notifyObject)
                notifyObject.OnPropertyChanged(propertyName);
            else
                RaiseMethods.GetOrAdd(obj.GetType(), FindRaiseMethod)?.Invoke(obj, new object[] { propertyName });

            return true;
        }

        private static MethodInfo FindRaiseMethod(Type type)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            for (var current = type; current != null; current = current.BaseType)
            {
                var method = current.GetMethod("OnPropertyChanged", flags, null, new[] { typeof(string) }, null)
                    ?? current.GetMethod("RaisePropertyChanged", flags, null, new[] { typeof(string) }, null);
                if (method != null)
                    return method;
            }

            return null;
        }
    }
}

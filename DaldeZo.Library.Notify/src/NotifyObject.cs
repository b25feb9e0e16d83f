using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DaldeZo.Library.Notify
{
    /// <summary>
    /// Base of the business objects: a property setter calls Set, which stores the value and
    /// raises PropertyChanged only when the value really changed.
    /// </summary>
    public abstract class NotifyObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores value in field and raises PropertyChanged for propertyName (the calling property
        /// by default). Returns false, raising nothing, when value equals the field.
        /// </summary>
        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

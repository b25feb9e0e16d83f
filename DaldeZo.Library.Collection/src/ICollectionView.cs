/*
 * Contract for a filtered view: the range methods change the source, and Refresh applies Filter to
 * rebuild View.
 */
using System;
using System.Collections;

namespace DaldeZo.Library.Collection
{
    public interface ICollectionView<T>
    {
        Func<T, bool> Filter { get; set; }
        ObservableCollectionEx<T> View { get; set; }
        void SetSource(IList source);
        void AddRange(IList source);
        void RemoveRange(IList source);
        void Refresh();
    }
}

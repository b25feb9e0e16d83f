/*
 * Keeps a full item list beside an observable View that shows the items passing Filter. SetSource,
 * AddRange and RemoveRange change both lists together without checking Filter. Filter is applied
 * only when Refresh runs: it filters a copy of the full list on a thread-pool thread and then
 * replaces View's contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DaldeZo.Library.Collection
{
    public class CollectionView<T> : ICollectionView<T>
    {
        #region Constructors
        public CollectionView()
        {
            list = new List<T>();
            View = new ObservableCollectionEx<T>();
        }
        #endregion

        #region Properties
        public ObservableCollectionEx<T> View { get; set; }
        public Func<T, bool> Filter { get; set; }
        #endregion

        #region Interface implementation
        public void SetSource(IList source)
        {
            // A null source throws in AddRange after both lists have already been cleared.
            View.Clear();
            list.Clear();
            AddRange(source);
        }

        public void AddRange(IList source)
        {
            // Items are cast to T and collected first, so an item that fails the cast leaves both
            // lists unchanged.
            var list = new List<T>();
            foreach (T entity in source)
            {
                list.Add(entity);
            }
            this.list.AddRange(list);
            View.AddRange(list);
        }

        public void RemoveRange(IList source)
        {
            foreach (T entity in source)
            {
                // Remove takes only the first equal item from each list, and an item missing from
                // either list is skipped.
                this.list.Remove(entity);
                View.Remove(entity);

            }
        }

        /// <summary>
        /// async void: callers cannot await it, and View keeps its items until the filtered list
        /// arrives and replaces them.
        /// </summary>
        public async void Refresh()
        {
            var filtered = await RefreshList();
            View.Clear();
            View.AddRange(filtered);
        }
        #endregion

        #region Private methods
        private async Task<List<T>> RefreshList()
        {
            // The copy is taken on the calling thread so the background filter does not read list
            // while later calls change it.
            var snapshot = new List<T>(list);
            return await Task.Run(() =>
            {
                var regions = new List<T>();
                foreach (T region in snapshot)
                {
                    // Without a Filter every item stays; the Filter runs on a thread-pool thread.
                    if (Filter?.Invoke(region) ?? true)
                    {
                        regions.Add(region);
                    }
                }
                return regions;
            });
        }
        #endregion

        #region Private variables
        private readonly List<T> list;
        #endregion
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SystemMonitorMgr.Models
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// Adds the items one by one, in order, and returns the same collection.
        /// </summary>
        public static ObservableCollection<T> AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
            return collection;
        }
    }
}

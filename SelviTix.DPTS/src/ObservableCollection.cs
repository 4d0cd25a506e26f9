using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SelviTix.DPTS
{
    public static class ObservableCollection
    {
        /// <summary>
        /// Sort the given observable collection based on the given key selector function.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TKey">The type of key to compare elements against.</typeparam>
        /// <param name="source">The collection to sort.</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        public static void Sort<TSource, TKey>(this ObservableCollection<TSource> source, Func<TSource, TKey> keySelector)
        {
            // The sorted copy must be taken before Clear empties the source. OrderBy is stable, so
            // items with equal keys keep their order.
            List<TSource> sortedList = source.OrderBy(keySelector).ToList();
            // Observers receive a Reset and then one Add per item, not move notifications.
            source.Clear();
            foreach (var sortedItem in sortedList)
            {
                source.Add(sortedItem);
            }
        }
    }
}

using System.Collections.Generic;

namespace Ixsalio.UTAssist
{
    /// <summary>
    /// A tester for testing if a collection of object is ordered or not.
    /// </summary>
    public static class OrderTester
    {
        /// <summary>
        /// Tests if the data is ordered or not.
        /// </summary>
        /// <typeparam name="T">The type of object.</typeparam>
        /// <param name="entities">The data set.</param>
        /// <returns>True is the data set is ordered; otherwise false.</returns>
        public static bool Test<T>(IList<T> entities) where T : System.IComparable<T>, new()
        {
            // A null or empty list counts as not ordered.
            if (entities == null || entities.Count <= 0) return false;
            List<T> testEntities = new List<T>();
            testEntities.AddRange(entities);
            testEntities.Sort();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each item must sort equal to the item at its place in the sorted copy, so
                // duplicates keep an ordered list ordered.
                if (Comparer<T>.Default.Compare(testEntities[i], entities[i]) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tests if the data is ordered or not.
        /// </summary>
        /// <typeparam name="T">The type of object.</typeparam>
        /// <param name="entities">The data set.</param>
        /// <param name="comparer">The comparer provides the sort method for the object.</param>
        /// <returns>True is the data set is ordered; otherwise false.</returns>
        public static bool Test<T>(IList<T> entities, IComparer<T> comparer)
        {
            if (entities == null || entities.Count <= 0) return false;
            if (comparer == null) return false;

            List<T> testEntities = new List<T>();
            testEntities.AddRange(entities);
            testEntities.Sort(comparer);
            // The same rule applies here, with the comparer deciding which items sort equal.
            for (int i = 0; i < entities.Count; i++)
            {
                if (comparer.Compare(testEntities[i], entities[i]) != 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}

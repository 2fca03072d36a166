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
                // IndexOf finds the first equal item, so a list with duplicates can return false
                // even when it is sorted. For example, [1,1] gives IndexOf(1)=0 at i=1.
                if (testEntities.IndexOf(entities[i]) != i)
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
            // The same first-match rule applies here, and IndexOf uses Equals, not the comparer.
            for (int i = 0; i < entities.Count; i++)
            {
                if (testEntities.IndexOf(entities[i]) != i)
                {
                    return false;
                }
            }
            return true;
        }
    }
}

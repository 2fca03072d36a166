using System.Collections.Generic;

namespace Ixsalio.UTAssist
{
    /// <summary>
    /// A selector selects the object randomly in the specified list.
    /// </summary>
    public static class RandomSelector
    {
        /// <summary>
        /// Selects an object of any type in the specified list randomly.
        /// </summary>
        /// <typeparam name="T">The type of object.</typeparam>
        /// <param name="entities">The object set.</param>
        /// <returns>A object of specified type.</returns>
        public static T Select<T>(IList<T> entities)
        {
            // Returns default(T) when the list is null or empty, so the caller cannot tell an
            // empty list from a stored default value.
            if (entities == null || entities.Count <= 0) return default(T);
            // One generator serves every call, so calls made close together still differ; the
            // lock keeps it whole across threads. The upper bound is exclusive, so the index
            // always falls in 0..Count-1.
            int index;
            lock (_random)
            {
                index = _random.Next(0, entities.Count);
            }

            return entities[index];
        }

        private static readonly System.Random _random = new System.Random();
    }
}

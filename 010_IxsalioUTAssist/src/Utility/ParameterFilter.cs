using System.Collections;
using System.Collections.Generic;

namespace Ixsalio.UTAssist.Utility
{
    /// <summary>
    /// A filter for filtering the duplicate arguments that are in a collection.
    /// </summary>
    public static class ParameterFilter
    {
        /// <summary>
        /// Filters the duplicate arguments in a parameter's collection.
        /// </summary>
        /// <param name="parameterSet">The parameter's collection.</param>
        public static void FilterDuplicate(List<ArrayList> parameterSet)
        {
            // Works in place and from the end backwards, so RemoveAt does not shift indexes that
            // are still to be visited.
            if (parameterSet == null || parameterSet.Count <= 0) return;

            for (int i = parameterSet.Count - 1; i >= 0; i--)
            {
                // The p != check is by reference, so a set is never matched against itself. In a
                // pair of duplicates, the later one is removed first, and the earlier one then has
                // no other match and stays.
                if (parameterSet.Exists(p => p != parameterSet[i] && IsDuplicate(p, parameterSet[i])))
                {
                    parameterSet.RemoveAt(i);
                    continue;
                }
            }
        }

        /// <summary>
        /// Gets a value indicates whether a set of parameters is duplicated with another set.
        /// </summary>
        /// <param name="sourceParameters">The first set of the parameters.</param>
        /// <param name="targetParameters">The second set of the parameters.</param>
        /// <returns>True if the set of the parameters is duplicated with another set; otherwise false.</returns>
        public static bool IsDuplicate(ArrayList sourceParameters, ArrayList targetParameters)
        {
            if (sourceParameters == null || targetParameters == null) return false;
            if (sourceParameters.Count != targetParameters.Count) return false;
            
            for (int i = 0; i < sourceParameters.Count; i++)
            {
                // The != here compares object references, so boxed values are only equal when they
                // are the same box. For example, two separate boxed 0 ints count as different.
                if (sourceParameters[i] != targetParameters[i]) return false;
            }
            return true;
        }
    }
}

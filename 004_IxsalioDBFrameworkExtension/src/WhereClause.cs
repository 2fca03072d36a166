/*
 * Uses reflection to read the parameter list of the method behind a predicate delegate.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

namespace Ixsalio.DBFramework.Extension
{
    public class WhereClause<T>
    {
        public static void Equal(Func<T, bool> predicate)
        {
            // A null predicate throws NullReferenceException when Method is accessed.
            ParameterInfo[] parameters = predicate.Method.GetParameters();
        }
    }
}

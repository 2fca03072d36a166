/*
 * Reflection-based test driver that creates one instance of T and calls its methods by name,
 * either with argument sets built by ParameterHelper (the WithNull paths) or with caller-supplied
 * arguments. All calls share that single TargetInstance, so state changed by one call is seen by
 * the next. Calls routed through InvokeMethod record their result in ReturnValue, while
 * InvokeWithNullParameters calls Invoke directly and leaves it unchanged. The predicate overloads
 * cast each result to TResult and pass it to AssertResult, which fails through the MSTest Assert
 * when the predicate returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixsalio.UTAssist.Utility;

namespace Ixsalio.UTAssist
{
    public delegate void TestTarget();

    /// <summary>
    /// The new() constraint lets the field initializer build the target without any constructor
    /// arguments.
    /// </summary>
    public class MethodTester<T> where T : new()
    {
        private T _targetInstance = new T();
        public T TargetInstance { get { return _targetInstance; } }

        private object _returnValue;
        /// <summary>
        /// Holds the result of the latest InvokeMethod call and is overwritten by each one.
        /// </summary>
        public object ReturnValue { get { return _returnValue; } private set { _returnValue = value; } }

        public MethodTester()
        {
        }

        public void InvokeAllWithNull()
        {
            // Which members are returned depends on the binding flags from
            // ReflectionHelper.BuildMethodBinding.
            MethodInfo[] methodInfos = typeof(T).GetMethods(ReflectionHelper.BuildMethodBinding());
            if (methodInfos == null || methodInfos.Length == 0) return;

            foreach (MethodInfo methodInfo in methodInfos)
            {
                InvokeWithNullParameters(methodInfo);
            }
        }

        private void InvokeWithNullParameters(MethodInfo methodInfo)
        {
            // Generic methods are skipped because Invoke cannot run an open generic method.
            if (methodInfo == null || methodInfo.IsGenericMethod) return;

            List<ArrayList> parameterSets = ParameterHelper.CreateParameterSet(methodInfo);
            // An empty list of sets means a single call with a null argument array, which
            // reflection accepts only for a method with no parameters.
            if (parameterSets.Count <= 0)
            {
                methodInfo.Invoke(TargetInstance, null);
            }
            else
            {
                foreach (ArrayList parameterArrayList in parameterSets)
                {
                    // Each set is a separate call on the same instance, so a set sees side effects
                    // left by the previous ones.
                    methodInfo.Invoke(TargetInstance, parameterArrayList.ToArray());
                }
            }
        }

        public void InvokeWithNull(string methodName)
        {
            if (string.IsNullOrEmpty(methodName))
            {
                ThrowNullMethodNameException(methodName);
            }

            MethodInfo[] methodInfos = ReflectionHelper.FindMethodInfos(typeof(T), methodName);
            // Only a null result raises the error; an empty array runs the loop zero times and
            // returns silently.
            if (methodInfos == null)
            {
                ThrowNotFoundMethodException(methodName);
            }

            foreach (MethodInfo methodInfo in methodInfos)
            {
                InvokeWithNullParameters(methodInfo);
            }
        }

        private static void ThrowNullMethodNameException(string methodName)
        {
            throw new ArgumentNullException("methodName", string.Format(MessageResource.NullMethodName, methodName));
        }

        private static void ThrowNotFoundMethodException(string methodName)
        {
            throw new ArgumentException(string.Format(MessageResource.NotFoundMethod, methodName), "methodName");
        }

        public void InvokeWithNull<TResult>(string methodName, Predicate<TResult> resultPredicate)
        {
            if (string.IsNullOrEmpty(methodName))
            {
                ThrowNullMethodNameException(methodName);
            }

            if (resultPredicate == null)
            {
                throw new ArgumentNullException("resultPredicate", "resultPredicate can not be null.");
            }

            MethodInfo[] methodInfos = ReflectionHelper.FindMethodInfos(typeof(T), methodName);
            if (methodInfos == null)
            {
                ThrowNotFoundMethodException(methodName);
            }

            foreach (MethodInfo methodInfo in methodInfos)
            {
                List<ArrayList> parameterSets = ParameterHelper.CreateParameterSet(methodInfo);
                // Unlike InvokeWithNullParameters, a method with an empty set list is not invoked
                // at all here.
                foreach (ArrayList parameterArrayList in parameterSets)
                {
                    TResult result = InvokeMethod<TResult>(methodInfo, parameterArrayList.ToArray());
                    // A new array is built from the ArrayList for the message, so any values that
                    // Invoke wrote back into the first array do not appear in it.
                    AssertResult(methodInfo, parameterArrayList.ToArray(), result, resultPredicate);
                }
            }
        }

        public object Invoke(string methodName, params object[] parameters)
        {
            // The overload is chosen from the supplied arguments, and a null result is reported as
            // not found.
            MethodInfo methodInfo = ReflectionHelper.FindMatchedMethodInfo(typeof(T), methodName, parameters);
            if (methodInfo == null)
            {
                ThrowNotFoundMethodException(methodName);
            }
            return InvokeMethod(methodInfo, parameters);
        }

        public void Invoke<TResult>(string methodName, Predicate<TResult> resultPredicate, params object[] parameters)
        {
            MethodInfo methodInfo = ReflectionHelper.FindMatchedMethodInfo(typeof(T), methodName, parameters);
            if (methodInfo == null)
            {
                ThrowNotFoundMethodException(methodName);
            }

            TResult result = InvokeMethod<TResult>(methodInfo, parameters);

            AssertResult(methodInfo, parameters, result, resultPredicate);
        }

        private object InvokeMethod(MethodInfo methodInfo, object[] parameters)
        {
            object result = methodInfo.Invoke(TargetInstance, parameters);
            ReturnValue = result;
            return result;
        }

        private TResult InvokeMethod<TResult>(MethodInfo methodInfo, object[] parameters)
        {
            object result = InvokeMethod(methodInfo, parameters);
            // A null result becomes default(TResult): with TResult int, a void method or a null
            // return yields 0 and the predicate receives 0. A non-null value of another type makes
            // the cast throw InvalidCastException.
            return result == null ? default(TResult) : (TResult)result;
        }

        private static void AssertResult<TResult>(MethodInfo methodInfo, object[] parameters, TResult result, Predicate<TResult> resultPredicate)
        {
            // The message is built before the predicate runs, so it is created even when the
            // assertion passes.
            string message = AssertHelper<T>.BuildMessage(methodInfo.Name, result, parameters);
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsTrue(resultPredicate(result), message);
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Ixsalio.UTAssist.Utility;

namespace Ixsalio.UTAssist
{
    /// <summary>
    /// A tester for the methods of type.
    /// </summary>
    public class MethodTester
    {
        private object _targetInstance;
        private System.Type _targetType;

        /// <summary>
        /// The target <see cref="System.Type"/>.
        /// </summary>
        public System.Type TargetType
        {
            get { return _targetType; }
            private set { _targetType = value; }
        }

        /// <summary>
        /// The target instance generated from the type.
        /// </summary>
        public object TargetInstance
        {
            get { return _targetInstance; }
            private set { _targetInstance = value; }
        }

        /// <summary>
        /// The arguments for the constructor of the test case instance.
        /// </summary>
        public object[] ConstructorArgs { get; private set; }

        /// <summary>
        /// Initializes a new instance of the MethodTester with specified Type.
        /// </summary>
        /// <param name="targetType">The target type.</param>
        public MethodTester(System.Type targetType)
        {
            this.TargetType = targetType;
            // The instance is created only when a public parameterless constructor exists.
            // Otherwise TargetInstance stays null, so only static methods can be invoked on this
            // tester.
            if (ReflectionHelper.HasDefaultConstructor(targetType))
            {
                this.TargetInstance = System.Activator.CreateInstance(targetType);
            }
        }

        /// <summary>
        /// Initializes a new instance of the MethodTester with specified Type and constructor's arguments.
        /// </summary>
        /// <param name="targetType">The target type.</param>
        /// <param name="constructorArgs">The arguments for constructor.</param>
        public MethodTester(System.Type targetType, params object[] constructorArgs)
        {
            this.TargetType = targetType;
            this.ConstructorArgs = constructorArgs;
            // Any public constructor passes this check, so CreateInstance can still throw
            // MissingMethodException when no constructor matches constructorArgs.
            if (ReflectionHelper.HasConstructor(targetType))
            {
                this.TargetInstance = System.Activator.CreateInstance(targetType, constructorArgs);
            }
        }

        /// <summary>
        /// Invokes all the methods of type with null parameters.
        /// </summary>
        public void InvokeAllWithNull()
        {
            // Only public methods declared on the type itself are returned, both instance and
            // static. Inherited members are excluded because of the DeclaredOnly flag.
            MethodInfo[] methodInfos = TargetType.GetMethods(ReflectionHelper.BuildMethodBinding());
            if (methodInfos == null || methodInfos.Length <= 0) return;

            foreach (MethodInfo methodInfo in methodInfos)
            {
                this.InvokeWithNullParameters(methodInfo);
            }
        }

         /// <summary>
         /// Skips generic methods because Invoke cannot run an open generic method. A method with
         /// no generated argument sets is invoked once with no arguments.
         /// </summary>
         private void InvokeWithNullParameters(MethodInfo methodInfo)
        {
            // Each argument set in the list is one separate invocation. An exception thrown by the
            // target arrives wrapped in a TargetInvocationException.
            if (methodInfo == null || methodInfo.IsGenericMethod) return;

            List<ArrayList> parameterSet = ParameterHelper.CreateParameterSet(methodInfo);
            if (parameterSet.Count <= 0)
            {
                methodInfo.Invoke(this.TargetInstance, null);
                return;
            }
            foreach (ArrayList parameter in parameterSet)
            {
                methodInfo.Invoke(this.TargetInstance, parameter.ToArray());
            }
        }

        /// <summary>
        /// Invokes the specified method with null parameters.
        /// </summary>
        /// <param name="methodName">The name of method.</param>
        public void InvokeWithNull(string methodName)
        {
            if (string.IsNullOrEmpty(methodName))
            {
                TestCase.ThrowNullMethodNameException(methodName);
            }

            // FindMethodInfos returns null rather than an empty array when there is no match. That
            // is why this null check is the not-found test.
            MethodInfo[] methodInfos = ReflectionHelper.FindMethodInfos(TargetType, methodName);
            if (methodInfos == null)
            {
                TestCase.ThrowNotFoundMethodException(methodName);
            }

            foreach (MethodInfo methodInfo in methodInfos)
            {
                this.InvokeWithNullParameters(methodInfo);
            }
        }

        /// <summary>
        /// Invokes the specified method with null parameters. Checks the result from ...
        /// </summary>
        /// <typeparam name="TResult">Type of excepted result.</typeparam>
        /// <param name="methodName">The name of method.</param>
        /// <param name="resultPredicate">The predicate for validating the result.</param>
        public void InvokeWithNull<TResult>(string methodName, System.Predicate<TResult> resultPredicate)
        {
            if (resultPredicate == null)
            {
                throw new System.ArgumentNullException("resultPredicate", "resultPredicate can not be null.");
            }

            MethodInfo[] methodInfos = ReflectionHelper.FindMethodInfos(TargetType, methodName);
            if (methodInfos == null)
            {
                TestCase.ThrowNotFoundMethodException(methodName);
            }

            // A single TestCase is shared by every overload with this name. Each argument set is
            // checked against resultPredicate.
            TestCase testCase = new TestCase(this.TargetType, methodName, this.ConstructorArgs);
            foreach (MethodInfo methodInfo in methodInfos)
            {
                if (methodInfo.IsGenericMethod) continue;
                List<ArrayList> parameterSet = ParameterHelper.CreateParameterSet(methodInfo);
                foreach (ArrayList parameter in parameterSet)
                {
                    testCase.Execute<TResult>(resultPredicate, parameter.ToArray());
                }
            }
        }
    }
}

/*
 * Drives a reflection-based test of one named method. Construction finds every method of that name
 * on the target type, records the type and constructor arguments, and creates an instance when the
 * type reports a constructor. Execute then picks the overload that matches its arguments, invokes
 * it on that instance, and stores the arguments and return value. The generic Execute also checks
 * the result with a predicate and uses AssertHelper to describe a failure; TestCase<TTarget> adds
 * a typed view of the same instance.
 */
using System;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.UTAssist.Utility;

namespace Ixsalio.UTAssist
{
    public class TestCase
    {
        public TargetTypeInfo TargetTypeInfo { get; protected set; }

        private object _targetInstance;

        public object TargetInstance
        {
            get { return _targetInstance; }
            protected set { _targetInstance = value; }
        }

        public string MethodName { get; protected set; }
        public MethodInfo[] MethodInfos { get; private set; }
        public object[] Parameters { get; protected set; }

        public object ActualResult { get; protected set; }

        public TestCase(TargetTypeInfo targetTypeInfo, string methodName)
            : this(targetTypeInfo.TargetType, methodName, targetTypeInfo.ConstructorArgs)
        {
        }

        /// <summary>
        /// Passes a null constructor-argument array, so instance creation uses the parameterless
        /// constructor.
        /// </summary>
        public TestCase(Type targetType, string methodName)
            : this(targetType, methodName, null)
        {
        }

        public TestCase(Type targetType, string methodName, params object[] constructorArgs)
        {
            InitTestCase(targetType, methodName, constructorArgs);
        }

        /// <summary>
        /// A null type throws ArgumentNullException, while a null or empty name, or a name with no
        /// matching methods, throws through the helpers below, so nothing after those checks runs
        /// on bad input.
        /// </summary>
        private void InitTestCase(Type targetType, string methodName, object[] constructorArgs)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException("targetType");
            }

            if (string.IsNullOrEmpty(methodName))
            {
                ThrowNullMethodNameException(methodName);
            }
            MethodInfo[] methodInfos = ReflectionHelper.FindMethodInfos(targetType, methodName);
            
            MethodInfos = methodInfos;
            if (methodInfos == null || methodInfos.Length == 0)
            {
                ThrowNotFoundMethodException(methodName);
            }

            this.TargetTypeInfo = new TargetTypeInfo(targetType, constructorArgs);
            MethodName = methodName;
            // When the helper reports no constructor, TargetInstance stays null, and only static
            // methods can then be invoked.
            if(ReflectionHelper.HasConstructor(this.TargetTypeInfo.TargetType))
            {
                TargetInstance = Activator.CreateInstance(this.TargetTypeInfo.TargetType,this.TargetTypeInfo.ConstructorArgs);
            }
        }

        

        /// <summary>
        /// Internal so other classes in the assembly can raise the same errors; both helpers always
        /// throw.
        /// </summary>
        internal static void ThrowNullMethodNameException(string methodName)
        {
            throw new ArgumentNullException("methodName",
                                            string.Format(MessageResource.NullMethodName,
                                                          methodName));
        }

        internal static void ThrowNotFoundMethodException(string methodName)
        {
            throw new ArgumentException(string.Format(MessageResource.NotFoundMethod,
                                                      methodName),
                                        "methodName");
        }

        /// <summary>
        /// Parameters and ActualResult are reset first, so after a failure they never hold values
        /// from an earlier call. A null predicate throws before the method runs.
        /// </summary>
        public void Execute<TResult>(Predicate<TResult> resultPredicate, params object[] parameters)
        {
            Parameters = parameters;
            ActualResult = null;
            if (resultPredicate == null)
            {
                throw new ArgumentNullException("resultPredicate", "resultPredicate can not be null.");
            }
            MethodInfo methodInfo = ReflectionHelper.FindMatchedMethodInfo(MethodInfos, parameters);

            if (methodInfo == null)
            {
                ThrowNotFoundMethodException(MethodName);
            }

            // Exceptions thrown by the target method arrive wrapped in TargetInvocationException,
            // and ActualResult then stays null.
            TResult result = InvokeMethod<TResult>(methodInfo, parameters);

            ActualResult = result;

            AssertResult(resultPredicate, result);
        }

        public void Execute(params object[] parameters)
        {
            Parameters = parameters;
            ActualResult = null;
            MethodInfo methodInfo = ReflectionHelper.FindMatchedMethodInfo(MethodInfos, parameters);

            if (methodInfo == null)
            {
                ThrowNotFoundMethodException(MethodName);
            }

            object retValue = InvokeMethod(methodInfo, parameters);
            ActualResult = retValue;
        }

        /// <summary>
        /// A null return, as from a void method, becomes default(TResult), e.g. 0 for int. Any
        /// other value is cast or unboxed directly, so a long result read as int throws
        /// InvalidCastException.
        /// </summary>
        private TResult InvokeMethod<TResult>(MethodInfo methodInfo, params object[] parameters)
        {
            object retValue = InvokeMethod(methodInfo, parameters);

            return retValue == null ? default(TResult) : (TResult) retValue;
        }

        private object InvokeMethod(MethodInfo methodInfo, params object[] parameters)
        {
            return methodInfo.Invoke(TargetInstance, parameters);
        }

        /// <summary>
        /// The message is built before the predicate is checked, even on success. It reads
        /// Parameters from the last Execute, so calling this method directly reports those
        /// arguments, and AssertHelper looks the method up again by name and those arguments.
        /// </summary>
        public void AssertResult<TResult>(Predicate<TResult> resultPredicate, TResult result)
        {
            AssertHelper assertHelper = new AssertHelper(this.TargetTypeInfo.TargetType, MethodName);

            string message = assertHelper.BuildMessage(result, Parameters );

            // A false predicate fails the test through MSTest with the built message.
            Assert.IsTrue(resultPredicate(result),message);
        }
    }

    /// <summary>
    /// Hides the base TargetInstance with a typed property that holds the same object, cast once in
    /// the constructor.
    /// </summary>
    public class TestCase<TTarget> : TestCase
    {
        private TTarget _targetInstance;

        public new TTarget TargetInstance
        {
            get { return _targetInstance; }
            private set { _targetInstance = value; }
        }

        /// <summary>
        /// Null constructor arguments select the parameterless constructor.
        /// </summary>
        public TestCase(string methodName) : this(methodName, null)
        {
        }

        public TestCase(string methodName, params object[] constructorArgs)
            : base(typeof (TTarget), methodName, constructorArgs)
        {
            this.TargetTypeInfo.TargetType = typeof (TTarget);
            // When no instance was created, the typed property stays default(TTarget).
            if (base.TargetInstance != null)
            {
                TargetInstance = (TTarget) base.TargetInstance;
            }
        }
    }
}

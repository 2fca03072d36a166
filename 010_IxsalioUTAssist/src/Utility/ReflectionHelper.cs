using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ixsalio.UTAssist.Utility
{
    /// <summary>
    /// The helper class handles the reflection works.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Gets a value indicates whether a class has a constructor with no parameter.
        /// </summary>
        /// <param name="type">
        /// The type of class.
        /// </param>
        /// <returns>True if the clas  has a constructor with no parameter; otherwise false.</returns>
        public static bool HasDefaultConstructor(Type type)
        {
            // Only public constructors are considered, because GetConstructors is called without
            // binding flags.
            if (type == null) return false;

            ConstructorInfo[] constructorInfos = type.GetConstructors();
            if (constructorInfos == null || constructorInfos.Length == 0) return false;
            foreach (ConstructorInfo constructorInfo in constructorInfos)
            {
                ParameterInfo[] parameterInfos = constructorInfo.GetParameters();
                if (parameterInfos == null || parameterInfos.Length == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets a value indicates whether a class has a constructor with any parameter.
        /// </summary>
        /// <param name="type">
        /// The type of class.
        /// </param>
        /// <returns>True if the clas  has any constructors; otehrwise false.</returns>
        public static bool HasConstructor(Type type)
        {
            if (type == null) return false;

            ConstructorInfo[] constructorInfos = type.GetConstructors();
            return constructorInfos != null && constructorInfos.Length > 0;
        }

        /// <summary>
        /// Finds the specified methods at type.
        /// </summary>
        /// <param name="type">The type of class.</param>
        /// <param name="methodName">The method's name which should be found.</param>
        /// <returns></returns>
        public static MethodInfo[] FindMethodInfos(Type type, string methodName)
        {
            if (type == null || string.IsNullOrEmpty(methodName)) return null;
            MethodInfo[] methodInfos = type.GetMethods(BuildMethodBinding());
            if (methodInfos == null || methodInfos.Length <= 0) return null;

            var tempMethods = new List<MethodInfo>(methodInfos);
            tempMethods.RemoveAll(p => p.Name != methodName);

            return tempMethods.Count > 0 ? tempMethods.ToArray() : null;
        }

        /// <summary>
        /// Finds the specified method from the methods of type which matching the input arguments.
        /// </summary>
        /// <param name="methodInfos">
        /// The methods of type.
        /// </param>
        /// <param name="inputParameters">
        /// The input arguments.
        /// </param>
        /// <returns>A matched method info.</returns>
        public static MethodInfo FindMatchedMethodInfo(MethodInfo[] methodInfos, object[] inputParameters)
        {
            if (methodInfos == null || methodInfos.Length == 0) return null;
            foreach (MethodInfo methodInfo in methodInfos)
            {
                if (IsMatchedMethod(methodInfo, inputParameters))
                {
                    return methodInfo;
                }
            }
            // When no overload matches the arguments, the first overload is returned rather than
            // null.
            return methodInfos[0];
        }

        /// <summary>
        /// Finds the specified method from the methods of type which matching the input arguments.
        /// </summary>
        /// <param name="type">
        /// The type with a set of methods.
        /// </param>
        /// <param name="methodName">The name of method.</param>
        /// <param name="inputParameters">
        /// The input arguments.
        /// </param>
        /// <returns>A matched method info.</returns>
        public static MethodInfo FindMatchedMethodInfo(Type type, string methodName, object[] inputParameters)
        {
            MethodInfo[] methodInfos = FindMethodInfos(type, methodName);
            if (methodInfos == null || methodInfos.Length == 0) return null;
            foreach (MethodInfo methodInfo in methodInfos)
            {
                if (IsMatchedMethod(methodInfo, inputParameters))
                {
                    return methodInfo;
                }
            }
            // Falls back to the first overload named methodName, and returns null only when no
            // method has that name.
            return methodInfos[0];
        }

        /// <summary>
        /// Finds the first specified method from the methods of type.
        /// </summary>
        /// <param name="type">The type with a set of methods.</param>
        /// <param name="methodName">The name of method.</param>
        /// <returns>The first specified method info.</returns>
        public static MethodInfo FindFirstMethodInfo(Type type, string methodName)
        {
            MethodInfo[] methodInfos = FindMethodInfos(type, methodName);
            if (methodInfos == null || methodInfos.Length <= 0) return null;
            
            return methodInfos[0];
        }

        private static bool IsMatchedMethod(MethodInfo methodInfo, object[] inputParameters)
        {
            ParameterInfo[] parameterInfos = methodInfo.GetParameters();
            if (!IsMatchedParameters(parameterInfos, inputParameters))
            {
                return false;
            }

            for (int i = parameterInfos.Length - 1; i >= 0; i--)
            {
                // A null argument matches any parameter type, including value types.
                if (inputParameters[i] != null && !IsMatchedTypeFullName(inputParameters[i], parameterInfos[i]))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsMatchedTypeFullName(object inputParameter, ParameterInfo parameterInfo)
        {
            Type inputParamType = inputParameter.GetType();
            // Accepts an exact type match, the direct base type only, or a by-ref parameter (whose
            // FullName ends in "&"). Deeper ancestors fall through to the interface check.
            bool isMatchedOrDerived = inputParamType == parameterInfo.ParameterType
                      || inputParamType.BaseType == parameterInfo.ParameterType
                      || inputParamType.FullName + "&" == parameterInfo.ParameterType.FullName;
                
            if (isMatchedOrDerived)
            {
                return true;
            }

            Type[] types = inputParamType.GetInterfaces();
            foreach (Type interfaceType in types)
            {
                if (interfaceType == parameterInfo.ParameterType)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsMatchedParameters(ParameterInfo[] parameterInfos, object[] inputParameters)
        {
            if (parameterInfos == null) return false;
            if (HasInputParameters(inputParameters))
            {
                // With no input arguments, only a parameterless method matches. A null array and
                // an empty array are treated the same way.
                return parameterInfos.Length == inputParameters.Length;
            }

            return parameterInfos.Length == 0;
        }

        private static bool HasInputParameters(object[] inputParameters)
        {
            if (inputParameters == null || inputParameters.Length <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the binding flag to find the members.
        /// </summary>
        /// <returns>
        /// Returns <see cref="BindingFlags"/> for finding methods.
        /// </returns>
        public static BindingFlags BuildMethodBinding()
        {
            return BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
        }
        
        /// <summary>
        /// Builds the mapping relationship between the type and its default value.
        /// </summary>
        /// <returns>
        /// A dictionary stores the <see cref="ValueType"/> and default value pairs.
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static Dictionary<Type, object> MapDefaultValues()
        {
            // The map is built once and cached; the method is synchronized, so one thread builds
            // it while the others wait.
            if (_defaultValues != null) return _defaultValues;

            //For numbers
            _defaultValues = new Dictionary<Type, object>();
            _defaultValues.Add(typeof(byte), (byte)0);
            _defaultValues.Add(typeof(sbyte), (sbyte)0);
            _defaultValues.Add(typeof(short), (short)0);
            _defaultValues.Add(typeof(ushort), (ushort)0);
            _defaultValues.Add(typeof(int), 0);
            _defaultValues.Add(typeof(uint), (uint)0);
            _defaultValues.Add(typeof(long), 0L);
            _defaultValues.Add(typeof(ulong), (ulong)0);
            _defaultValues.Add(typeof(decimal), (decimal)0);
            _defaultValues.Add(typeof(float), 0.0f);
            _defaultValues.Add(typeof(double), 0.0d);
            _defaultValues.Add(typeof(bool), false);
            _defaultValues.Add(typeof(IntPtr), default(IntPtr));
            _defaultValues.Add(typeof(Guid), default(Guid));

            //For char 
            _defaultValues.Add(typeof(char), '\0');

            //For string
            _defaultValues.Add(typeof(string), string.Empty);

            //For DatetTime
            _defaultValues.Add(typeof(DateTime), default(DateTime));
            return _defaultValues;
        }

        private static Dictionary<Type, object> _defaultValues;
    }
}

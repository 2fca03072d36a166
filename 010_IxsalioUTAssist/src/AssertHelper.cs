/*
 * Builds assertion-failure text for a method found by reflection. The generic and non-generic
 * front ends resolve a MethodInfo on the target type, either by name plus an argument list or by
 * name alone, and pass it to one internal builder. That builder names the method, prints the
 * actual result and then lists each parameter name with its argument. When no method is found,
 * every public overload returns an empty string instead of throwing.
 */
using System;
using System.Reflection;
using Ixsalio.UTAssist.Utility;

namespace Ixsalio.UTAssist
{
    /// <summary>
    /// Uses typeof(T) as the target type, so no instance is needed; its two static methods mirror
    /// the instance methods of the non-generic class.
    /// </summary>
    public class AssertHelper<T>
    {
        public static string BuildMessage(string methodName, object actualResult, params object[] parameters)
        {
            Type targetType = typeof (T);
            MethodInfo methodInfo = ReflectionHelper.FindMatchedMethodInfo(targetType, methodName, parameters);
            if (methodInfo == null)
            {
                return "";
            }
            return AssertHelper.BuildMessage(targetType, methodInfo, actualResult, parameters);
        }

        /// <summary>
        /// With no arguments to match, the first method of that name is used, and the message shows
        /// "null or void" as the result and no parameter list.
        /// </summary>
        public static string BuildMessage(string methodName)
        {
            Type targetType = typeof (T);
            MethodInfo methodInfo = ReflectionHelper.FindFirstMethodInfo(targetType, methodName);
            if (methodInfo == null)
            {
                return "";
            }

            return AssertHelper.BuildMessage(targetType, methodInfo, null, null);
        }
    }

    public class AssertHelper
    {
        public Type TargetType { get; private set; }
        public string MethodName { get; private set; }
        
        /// <summary>
        /// A null type, or a null or empty name, throws ArgumentNullException, so both properties
        /// are set once construction succeeds.
        /// </summary>
        public AssertHelper(Type targetType, string methodName)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException("targetType");
            }

            if (string.IsNullOrEmpty(methodName))
            {
                throw new ArgumentNullException("methodName");
            }
            TargetType = targetType;
            MethodName = methodName;
        }

        public string BuildMessage(object actualResult, params object[] parameters)
        {
            MethodInfo methodInfo = ReflectionHelper.FindMatchedMethodInfo(TargetType, MethodName, parameters);
            if (methodInfo == null)
            {
                return "";
            }

            return BuildMessage(TargetType, methodInfo, actualResult, parameters);
        }

        public string BuildMessage()
        {
            MethodInfo methodInfo = ReflectionHelper.FindFirstMethodInfo(TargetType, MethodName);
            if (methodInfo == null)
            {
                return "";
            }

            return BuildMessage(TargetType, methodInfo, null, null);
        }

        internal static string BuildMessage(Type targetType, MethodInfo methodInfo, object actualResult,
                                            params object[] parameters)
        {
            // Example: method Add(int a, int b) on type N.Calc, result 5, arguments 2 and 3 yields
            // "N.Calc.Add did not return the expected value.  -> Actual Result:5  -> Parameters:
            // a=2,b=3".
            string msg = targetType.FullName + "." + methodInfo.Name +
                         " did not return the expected value. ";

            if (methodInfo.ReturnType != null)
            {
                msg += " -> Actual Result:";
                // A null result prints "null or void " and an empty ToString prints the literal
                // string.Empty, so an empty string is not mistaken for a missing value.
                msg += actualResult == null
                           ? "null or void "
                           : (actualResult.ToString() == string.Empty ? "string.Empty" : actualResult.ToString());
            }

            ParameterInfo[] parameterInfos = methodInfo.GetParameters();
            // The parameter section is left out when the method declares no parameters or the
            // caller supplied no arguments.
            if (parameterInfos == null || parameterInfos.Length <= 0 || parameters == null || parameters.Length <= 0)
            {
                return msg;
            }

            msg = AppendParameterDetails(msg + "  -> Parameters: ", parameterInfos, parameters);
            return msg;

        }

        private static string AppendParameterDetails(string msg, ParameterInfo[] parameterInfos, object[] parameters)
        {
            // Stops at the shorter of the two arrays, so extra arguments or unsupplied parameters
            // are dropped without notice.
            for (int i = 0; i < parameterInfos.Length && i < parameters.Length; i++)
            {
                msg = msg + parameterInfos[i].Name + "=";
                if (parameters[i] == null)
                {
                    // A null argument for a reference type prints "null"; for a value type it
                    // prints default(TypeName), e.g. default(Int32) for an int parameter.
                    msg += parameterInfos[i].ParameterType.IsClass
                               ? "null, "
                               : "default(" + parameterInfos[i].ParameterType.Name + "),";
                }
                else
                {
                    msg = msg + (parameters[i].ToString() == string.Empty ? "string.Empty" : parameters[i].ToString()) +
                          ",";
                }
            }

            // Drops the separator after the last entry when that entry ended in a bare comma.
            if (msg.EndsWith(","))
            {
                msg = msg.Remove(msg.Length - 1);
            }
            return msg;
        }
    }
}

/*
 * Exposes the static CreateCursorParameter overloads of the OracleCursor type through reflection
 * on a PrivateType that the static constructor resolves once. These methods need no wrapped
 * instance: they call InvokeStatic on the type and cast the result to IDataParameter. The
 * constructor and AttachShadow still allow an instance to be wrapped.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Data;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.OracleCursor")]
    public class OracleCursor_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static OracleCursor_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.OracleCursor");
        }

        public OracleCursor_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static OracleCursor_Accessor AttachShadow(object target)
        {
            return new OracleCursor_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("CreateCursorParameter@1")]
        public static IDataParameter CreateCursorParameter(string parameterName)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(string);
            arguments[0] = parameterName;
            // The single string entry in parameterTypes selects the one-argument overload; the two
            // overloads are told apart only by these arrays.
            return ((IDataParameter)(m_privateType.InvokeStatic("CreateCursorParameter", parameterTypes, arguments)));
        }

        [ShadowingAttribute("CreateCursorParameter@3")]
        public static IDataParameter CreateCursorParameter(string parameterName, object parameterValue, bool isNullable)
        {
            Type[] parameterTypes = new Type[3];
            object[] arguments = new object[3];
            parameterTypes[0] = typeof(string);
            parameterTypes[1] = typeof(object);
            parameterTypes[2] = typeof(bool);
            arguments[0] = parameterName;
            // A shadow passed as the value is unwrapped to its Target so the target method
            // receives the real object; any other value, null included, passes through unchanged.
            arguments[1] = (parameterValue != null && parameterValue is BaseShadow) ? ((BaseShadow)parameterValue).Target : parameterValue;
            // The bool is boxed to fit the object array, while parameterTypes[2] keeps the
            // declared type bool for matching.
            arguments[2] = ((object)(isNullable));
            return ((IDataParameter)(m_privateType.InvokeStatic("CreateCursorParameter", parameterTypes, arguments)));
        }
    }
}

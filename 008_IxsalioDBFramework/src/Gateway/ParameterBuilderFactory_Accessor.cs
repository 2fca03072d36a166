/*
 * Lets tests call the static CreateInstance of ParameterBuilderFactory, which takes a DatabaseType
 * and returns a parameter builder. The call goes through the static PrivateType, and a non-null
 * result is wrapped again as an accessor so its members stay reachable from the test.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Ixsalio.DBFramework;
    using Ixsalio.DBFramework.Gateway;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.ParameterBuilderFactory")]
    public class ParameterBuilderFactory_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static ParameterBuilderFactory_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.ParameterBuilderFactory");
        }

        public ParameterBuilderFactory_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ParameterBuilderFactory_Accessor AttachShadow(object target)
        {
            return new ParameterBuilderFactory_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("CreateInstance@1")]
        public static IParameterBuilder_Accessor CreateInstance(DatabaseType databaseType)
        {
            object[] paramValues = new object[1];
            Type[] paramTypes = new Type[1];
            // The parameter type is given explicitly so the reflective lookup selects the overload
            // that takes a DatabaseType.
            paramTypes[0] = typeof(DatabaseType);
            paramValues[0] = databaseType;
            object returnValue = m_privateType.InvokeStatic("CreateInstance", paramTypes, paramValues);
            // A null result stays null. Any other object is passed to
            // IParameterBuilder_Impl.AttachShadow, and the returned wrapper is cast to
            // IParameterBuilder_Accessor.
            return (IParameterBuilder_Accessor) ((returnValue == null) ? null : IParameterBuilder_Impl.AttachShadow(returnValue));
        }
    }
}

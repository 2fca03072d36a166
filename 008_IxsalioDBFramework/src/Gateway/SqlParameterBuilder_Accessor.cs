/*
 * Wraps SqlParameterBuilder for tests and forwards its two parameter-building overrides to the
 * real builder by reflection. The accessor derives from ParameterBuilderBase_Accessor, so code
 * that holds the base accessor can call these overrides and reach this builder. Each method lists
 * the parameter types explicitly and unwraps a shadowed value before invoking the target. It then
 * casts the returned object to IDataParameter.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Data;

    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.SqlParameterBuilder")]
    public class SqlParameterBuilder_Accessor : ParameterBuilderBase_Accessor
    {
        protected static PrivateType m_privateType;
        static SqlParameterBuilder_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.SqlParameterBuilder");
        }

        /// <summary>
        /// The wrapped PrivateObject is handed to the base accessor, and the members declared here
        /// reach it through m_privateObject.
        /// </summary>
        public SqlParameterBuilder_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static SqlParameterBuilder_Accessor AttachShadow(object target)
        {
            return new SqlParameterBuilder_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("CreateColumnParameter@3")]
        public override IDataParameter CreateColumnParameter(ColumnAttribute columnAttribute, string parameterName, object parameterValue)
        {
            object[] paramValues = new object[3];
            Type[] paramTypes = new Type[3];
            // These three types must match the real method's signature in this order, or the
            // reflective lookup finds no method.
            paramTypes[0] = typeof(ColumnAttribute);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(object);
            paramValues[0] = columnAttribute;
            paramValues[1] = parameterName;
            // A null value skips the shadow check and reaches the real builder as null, so null
            // handling is left to the real builder.
            // A wrapped value is replaced by its real target so that the builder sees the
            // library object rather than the accessor.
            paramValues[2] = (parameterValue != null && parameterValue is BaseShadow) ? ((BaseShadow)parameterValue).Target : parameterValue;
            // A null return from the target passes the cast and comes back as null.
            return (IDataParameter) this.m_privateObject.Invoke("CreateColumnParameter", paramTypes, paramValues);
        }

        [ShadowingAttribute("CreateProcedureParameter@3")]
        public override IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue)
        {
            object[] paramValues = new object[3];
            Type[] paramTypes = new Type[3];
            paramTypes[0] = typeof(ParameterAttribute);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(object);
            paramValues[0] = parameterAttribute;
            paramValues[1] = parameterName;
            paramValues[2] = (parameterValue != null && parameterValue is BaseShadow) ? ((BaseShadow)parameterValue).Target : parameterValue;
            // Forwards like CreateColumnParameter, but the first declared type is
            // ParameterAttribute, so the procedure overload is the one selected.
            return (IDataParameter) this.m_privateObject.Invoke("CreateProcedureParameter", paramTypes, paramValues);
        }
    }
}

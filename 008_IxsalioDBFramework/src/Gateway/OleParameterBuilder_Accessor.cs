/*
 * Lets tests call CreateColumnParameter and CreateProcedureParameter on a wrapped
 * OleParameterBuilder. Both methods override the matching members of
 * ParameterBuilderBase_Accessor, so calls made through a base accessor reference reach the OLE
 * builder. A value that is itself a shadow accessor is unwrapped to its Target before the call, so
 * the target receives its own object and not the wrapper.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Data;

    [Shadowing("Ixsalio.DBFramework.Gateway.OleParameterBuilder")]
    public class OleParameterBuilder_Accessor : ParameterBuilderBase_Accessor
    {
        /// <summary>
        /// This class's own static binding, which points at OleParameterBuilder rather than at its
        /// base type.
        /// </summary>
        protected static PrivateType m_privateType;

        static OleParameterBuilder_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.OleParameterBuilder");
        }

        public OleParameterBuilder_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static OleParameterBuilder_Accessor AttachShadow(object target)
        {
            return new OleParameterBuilder_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("CreateColumnParameter@3")]
        public override IDataParameter CreateColumnParameter(ColumnAttribute columnAttribute, string parameterName, object parameterValue)
        {
            Type[] parameterTypes = new Type[] { typeof(ColumnAttribute), typeof(string), typeof(object) };
            // A shadow value is replaced by the object it wraps; any other value, including null,
            // passes through unchanged.
            object value = parameterValue is BaseShadow ? ((BaseShadow)parameterValue).Target : parameterValue;
            object[] args = new object[] { columnAttribute, parameterName, value };
            // The IDataParameter the builder creates is returned as is; the Type array above picks
            // the three-argument overload.
            return (IDataParameter)m_privateObject.Invoke("CreateColumnParameter", parameterTypes, args);
        }

        [Shadowing("CreateProcedureParameter@3")]
        public override IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue)
        {
            Type[] parameterTypes = new Type[] { typeof(ParameterAttribute), typeof(string), typeof(object) };
            object value = parameterValue is BaseShadow ? ((BaseShadow)parameterValue).Target : parameterValue;
            object[] args = new object[] { parameterAttribute, parameterName, value };
            return (IDataParameter)m_privateObject.Invoke("CreateProcedureParameter", parameterTypes, args);
        }
    }
}

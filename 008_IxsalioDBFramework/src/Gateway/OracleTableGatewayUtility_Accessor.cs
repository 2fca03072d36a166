/*
 * Lets test code call, by reflection, the AddNew overloads and GetIdentityParameter of the generic
 * Oracle table gateway utility for an entity type T. The class builds on the accessor for
 * TableGatewayUtilityBase and overrides that accessor's virtual AddNew members. Each method
 * follows the same steps: build a parameter-type array and an argument array, replace any shadow
 * argument with the real object it wraps, invoke the member by name, and cast the result back. Two
 * AddNew overloads return a Transaction through an out parameter, which is read back from the
 * argument array after the call.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Ixsalio.DBFramework;
    using Ixsalio.DBFramework.Reflection;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.OracleClient;
    using System.Data.SqlClient;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accesses the non-public members of 'Ixsalio.DBFramework.Gateway.OracleTableGatewayUtility&lt;T&gt;'.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.OracleTableGatewayUtility`1")]
    public class OracleTableGatewayUtility_Accessor<T> : TableGatewayUtilityBase_Accessor<T> where T : new()
    {
        /// <summary>
        /// Because this is a static field of a generic class, a separate value exists for each
        /// closed T.
        /// </summary>
        protected static PrivateType m_privateType;

        static OracleTableGatewayUtility_Accessor()
        {
            // Passes this accessor type, closed over T, to BaseShadow.GetTargetType and binds to
            // the FullName of the type it returns, so the binding differs for each T.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType((typeof(OracleTableGatewayUtility_Accessor<>)).MakeGenericType(new Type[] { typeof(T) })).FullName);
        }

        /// <summary>
        /// Creates a new <see cref="OracleTableGatewayUtility_Accessor&lt;T&gt;"/> instance accessing members of the specified target type.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> used to access the type.</param>
        public OracleTableGatewayUtility_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return OracleTableGatewayUtility_Accessor<T>.m_privateType;
            }
        }

        public static OracleTableGatewayUtility_Accessor<T> AttachShadow(Object target)
        {
            return new OracleTableGatewayUtility_Accessor<T>(new PrivateObject(target, OracleTableGatewayUtility_Accessor<T>.m_privateType));
        }

        /// <summary>
        /// Dynamically invokes the shadowed member.
        /// </summary>
        [ShadowingAttribute("AddNew@4")]
        public override int AddNew(ITableCommandExecutor tableCommandExecutor, ICommandReflector_Accessor commandReflector, T entity, Boolean returnIdentity)
        {
            // The second entry is typeof(ICommandReflector) rather than the accessor type, because
            // Invoke must match the target method's real signature. T is mapped the same way
            // through GetTargetType.
            Type[] parameterTypes = new Type[] { typeof(ITableCommandExecutor), typeof(ICommandReflector), BaseShadow.GetTargetType(typeof(T)), typeof(Boolean) };
            // When an argument is itself a shadow, its Target (the wrapped real object) is passed
            // instead, because the target method cannot accept accessor objects.
            Object[] arguments = new Object[] { tableCommandExecutor, ((commandReflector is BaseShadow) ? ((BaseShadow)((Object)(commandReflector))).Target : commandReflector), ((entity is BaseShadow) ? ((BaseShadow)((Object)(entity))).Target : entity), returnIdentity };
            return ((int)(m_privateObject.Invoke("AddNew", parameterTypes, arguments)));
        }
        [ShadowingAttribute("GetIdentityParameter@4")]
        public System.Data.IDataParameter GetIdentityParameter(ITableCommandExecutor tableCommandExecutor, ICommandReflector_Accessor commandReflector, T entity, Boolean returnIdentity)
        {
            Type[] parameterTypes = new Type[] { typeof(ITableCommandExecutor), typeof(ICommandReflector), BaseShadow.GetTargetType(typeof(T)), typeof(Boolean) };
            Object[] arguments = new Object[] { tableCommandExecutor, ((commandReflector is BaseShadow) ? ((BaseShadow)((Object)(commandReflector))).Target : commandReflector), ((entity is BaseShadow) ? ((BaseShadow)((Object)(entity))).Target : entity), returnIdentity };
            return ((System.Data.IDataParameter)(m_privateObject.Invoke("GetIdentityParameter", parameterTypes, arguments)));
        }
        [ShadowingAttribute("AddNew@4")]
        public override int AddNew(T entity, Boolean returnIdentity, Boolean commitTransaction, out Transaction transaction)
        {
            // BaseShadow.MakeByRefType marks the fourth parameter as a by-reference Transaction,
            // so that the overload with the out parameter is the one matched.
            Type[] parameterTypes = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(Boolean), typeof(Boolean), BaseShadow.MakeByRefType(typeof(Transaction)) };
            // The out slot starts as null, and reflection writes the method's out value back into
            // this array element.
            Object[] arguments = new Object[] { ((entity is BaseShadow) ? ((BaseShadow)((Object)(entity))).Target : entity), returnIdentity, commitTransaction, null };
            int result = ((int)(m_privateObject.Invoke("AddNew", parameterTypes, arguments)));
            // Read only after Invoke returns. If Invoke throws, the exception propagates and this
            // assignment never runs.
            transaction = ((Transaction)(arguments[3]));
            return result;
        }
        [ShadowingAttribute("AddNew@4")]
        public override int AddNew(System.Collections.Generic.IList<T> entities, Boolean returnIdentity, Boolean commitTransaction, out Transaction transaction)
        {
            // Here typeof(IList<T>) is used unchanged in the signature, and the entities list is
            // passed without shadow unwrapping.
            Type[] parameterTypes = new Type[] { typeof(System.Collections.Generic.IList<T>), typeof(Boolean), typeof(Boolean), BaseShadow.MakeByRefType(typeof(Transaction)) };
            Object[] arguments = new Object[] { entities, returnIdentity, commitTransaction, null };
            int result = ((int)(m_privateObject.Invoke("AddNew", parameterTypes, arguments)));
            transaction = ((Transaction)(arguments[3]));
            return result;
        }
    }
}

/*
 * Lets unit tests reach the non-public members of the generic OleTableGatewayUtility<T> through
 * the MSTest reflection helpers. A static PrivateType names the target type. Each instance wraps a
 * PrivateObject passed to the base accessor, and AttachShadow builds one around an existing
 * target. Every shadow method fills a parameter-type array that picks the exact overload and a
 * matching value array in which accessor arguments are swapped for the objects they wrap. It then
 * forwards the call by name: statics through m_privateType, instance methods through the base's
 * m_privateObject.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is an accessor class designed to provide quick access
    /// to members in the 'Ixsalio.DBFramework.Gateway.OleTableGatewayUtility`1' class.
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.OleTableGatewayUtility`1")]
    public class OleTableGatewayUtility_Accessor<T> : global::Ixsalio.DBFramework.Gateway.TableGatewayUtilityBase_Accessor<T>
                where T : new()
    {

        /// <summary>
        /// Static fields in a generic class exist once per closed type, so
        /// OleTableGatewayUtility_Accessor&lt;A&gt; and OleTableGatewayUtility_Accessor&lt;B&gt;
        /// each hold their own PrivateType. The closed accessor type is mapped by GetTargetType to
        /// the shadowed closed type, and its FullName, which includes the type argument, is what
        /// PrivateType looks up in the named assembly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected static PrivateType m_privateType = new PrivateType(
                "Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", 
                GetTargetType(typeof(OleTableGatewayUtility_Accessor<>).MakeGenericType(typeof(T))).FullName);

        #region Constructor
        /// <summary>
        /// Expects a PrivateObject that already wraps the target gateway; the base keeps it for the
        /// instance calls below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public OleTableGatewayUtility_Accessor(PrivateObject pobj) : 
                base(pobj)
        {
        }
        #endregion

        #region Attach/Detach
        /// <summary>
        /// Attach an existing instance of this shadow class to a new <see cref="System.Object"/>
        /// </summary>
        /// <param name="a">object to attach shadow to</param>
        /// <returns>A new instance of the OleTableGatewayUtility_Accessor shadow.</returns>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static new OleTableGatewayUtility_Accessor<T> AttachShadow(object a)
        {
            // Hides the base AttachShadow so the result is typed to this accessor; passing
            // m_privateType binds the new PrivateObject's member lookups to the shadowed generic
            // type.
            return new OleTableGatewayUtility_Accessor<T>(new PrivateObject(a, m_privateType));
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public new static PrivateType ShadowedType
        {
            // Hides the base ShadowedType so callers get the PrivateType of this closed T.
            get { return m_privateType; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("UpdateIdentity@2")]
        public static void UpdateIdentity(T entity, object nextIdentity)
        {
            // UpdateIdentity is static, so it goes through m_privateType with no instance.
            // GetTargetType maps T to the type the target signature declares, so a T that is
            // itself an accessor still matches.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = GetTargetType(typeof(T));
            paramTypes[1] = typeof(object);
            // A null argument stays null, an accessor argument is replaced by the object it wraps
            // (its Target), and anything else passes unchanged. For example, an accessor wrapping
            // entity E sends E.
            paramValues[0] = ((entity != null) ? (((entity as BaseShadow) != null) ? ((entity as BaseShadow).Target) : (entity)) : (null));
            paramValues[1] = ((nextIdentity != null) ? (((nextIdentity as BaseShadow) != null) ? ((nextIdentity as BaseShadow).Target) : (nextIdentity)) : (null));
            m_privateType.InvokeStatic("UpdateIdentity", paramTypes, paramValues);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("AddNew@4")]
        public override int AddNew(
                    global::Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, 
                    global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor commandReflector, T entity, 
                    bool returnIdentity)
        {
            // The three AddNew shadows share the tag AddNew@4, so only this paramTypes array tells
            // the target overloads apart. A changed slot here would no longer match the intended
            // overload.
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];
            paramTypes[0] = typeof(global::Ixsalio.DBFramework.ITableCommandExecutor);
            // The target takes the real ICommandReflector while this parameter is its accessor, so
            // the type slot names the interface and the value is unwrapped below.
            // tableCommandExecutor is passed as it is.
            paramTypes[1] = typeof(global::Ixsalio.DBFramework.Reflection.ICommandReflector);
            paramTypes[2] = GetTargetType(typeof(T));
            paramTypes[3] = typeof(bool);
            paramValues[0] = tableCommandExecutor;
            paramValues[1] = ((commandReflector != null) ? (((commandReflector as BaseShadow) != null) ? ((commandReflector as BaseShadow).Target) : (commandReflector)) : (null));
            paramValues[2] = ((entity != null) ? (((entity as BaseShadow) != null) ? ((entity as BaseShadow).Target) : (entity)) : (null));
            paramValues[3] = returnIdentity;
            return ((int)(m_privateObject.Invoke("AddNew", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("AddNew@4")]
        public override int AddNew(T entity, bool returnIdentity, bool commitTransaction, out Transaction transaction)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];
            paramTypes[0] = GetTargetType(typeof(T));
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(bool);
            // MakeByRefType marks the out Transaction parameter. The slot in paramValues starts as
            // null, and reflection writes the out value back into it during the call.
            paramTypes[3] = MakeByRefType(typeof(global::Ixsalio.DBFramework.Gateway.Transaction));
            paramValues[0] = ((entity != null) ? (((entity as BaseShadow) != null) ? ((entity as BaseShadow).Target) : (entity)) : (null));
            paramValues[1] = returnIdentity;
            paramValues[2] = commitTransaction;
            int result = ((int)(m_privateObject.Invoke("AddNew", paramTypes, paramValues)));
            // Read only after Invoke returns, because that is when the array slot holds the
            // Transaction the target assigned.
            transaction = ((Transaction)(paramValues[3]));
            return result;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("AddNew@4")]
        public override int AddNew(IList<T> entities, bool returnIdentity, bool commitTransaction, out Transaction transaction)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];
            // Unlike the single-entity overload, the list type is used as is, with no
            // GetTargetType mapping, and the list is passed without unwrapping its elements.
            paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(bool);
            paramTypes[3] = MakeByRefType(typeof(global::Ixsalio.DBFramework.Gateway.Transaction));
            paramValues[0] = entities;
            paramValues[1] = returnIdentity;
            paramValues[2] = commitTransaction;
            int result = ((int)(m_privateObject.Invoke("AddNew", paramTypes, paramValues)));
            transaction = ((Transaction)(paramValues[3]));
            return result;
        }
    }
}

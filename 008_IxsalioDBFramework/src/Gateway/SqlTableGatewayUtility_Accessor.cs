/*
 * Gives unit tests typed access to the generic SqlTableGatewayUtility<T> in the
 * Ixsalio.DBFramework assembly. Each call is forwarded through the MSTest PrivateObject and
 * PrivateType reflection helpers. Instance stubs go to m_privateObject, the wrapped target set by
 * the constructor or AttachShadow. The static stub goes to the per-T PrivateType built in the
 * static constructor. Before forwarding, an argument that is itself an accessor is swapped for its
 * Target, and an explicit parameter type list picks the exact overload; out values travel back
 * through the argument array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Ixsalio.DBFramework.Gateway {
    /// <summary>
    ///SqlTableGatewayUtility 的访问器: 用于单元测试
    ///</summary>
    [Shadowing("Ixsalio.DBFramework.Gateway.SqlTableGatewayUtility`1")]
    public class SqlTableGatewayUtility_Accessor<T> : TableGatewayUtilityBase_Accessor<T>
        where T : new() {
        
        /// <summary>
        /// Each closed T gets its own copy of this static field and its own run of the static
        /// constructor, so static stubs such as UpdateIdentity always reach the real type closed
        /// over the same T.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static SqlTableGatewayUtility_Accessor() {
            // GetTargetType follows the Shadowing attribute from the closed accessor type to the
            // real closed generic type, so FullName already carries the T argument; the assembly
            // is named by its full display name.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(SqlTableGatewayUtility_Accessor<>).MakeGenericType(new Type[] {
                        typeof(T)})).FullName);
        }
        
        /// <summary>
        ///用指定参数初始化 SqlTableGatewayUtility_Accessor 类的新实例
        ///<param name="target">SqlTableGatewayUtility_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public SqlTableGatewayUtility_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///SqlTableGatewayUtility 的获取类型：用于访问静态成员
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///SqlTableGatewayUtility_Accessor 构造函数的快捷方式
        ///<param name="target">SqlTableGatewayUtility_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public static SqlTableGatewayUtility_Accessor<T> AttachShadow(
                    object target) {
            // Wraps any object as an instance of the shadowed type, so the instance stubs below
            // then run against that object.
            return new SqlTableGatewayUtility_Accessor<T>(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        ///AddNew 的测试存根
        ///</summary>
        [Shadowing("AddNew@4")]
        public override int AddNew(Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor commandReflector, T entity, bool returnIdentity) {
            // A caller may hand in an accessor instead of the real reflector; the real method only
            // accepts the object inside it, so the shadow's Target is substituted.
            object commandReflectorValue = commandReflector;
            BaseShadow commandReflectorShadow = commandReflectorValue as BaseShadow;
            if (commandReflectorShadow != null) {
                commandReflectorValue = commandReflectorShadow.Target;
            }
            object entityValue = entity;
            BaseShadow entityShadow = entityValue as BaseShadow;
            if (entityShadow != null) {
                entityValue = entityShadow.Target;
            }
            // The Type array selects the overload by exact signature, with GetTargetType mapping T
            // to the real type when T is itself an accessor; the boxed result is unboxed to int.
            return ((int)(m_privateObject.Invoke("AddNew", new Type[] {
                        typeof(Ixsalio.DBFramework.ITableCommandExecutor),
                        typeof(Ixsalio.DBFramework.Reflection.ICommandReflector),
                        BaseShadow.GetTargetType(typeof(T)),
                        typeof(bool)}, new object[] {
                        tableCommandExecutor,
                        commandReflectorValue,
                        entityValue,
                        returnIdentity})));
        }
        
        /// <summary>
        ///UpdateIdentity 的测试存根
        ///</summary>
        [Shadowing("UpdateIdentity@2")]
        public static void UpdateIdentity(T entity, System.Collections.Generic.List<System.Data.IDataParameter> paras) {
            object entityValue = entity;
            BaseShadow entityShadow = entityValue as BaseShadow;
            if (entityShadow != null) {
                entityValue = entityShadow.Target;
            }
            // UpdateIdentity is static, so it is invoked on the shared PrivateType and needs no
            // wrapped instance.
            m_privateType.InvokeStatic("UpdateIdentity", new Type[] {
                        BaseShadow.GetTargetType(typeof(T)),
                        typeof(System.Collections.Generic.List<System.Data.IDataParameter>)}, new object[] {
                        entityValue,
                        paras});
        }
        
        /// <summary>
        ///AddNew 的测试存根
        ///</summary>
        [Shadowing("AddNew@4")]
        public override int AddNew(T entity, bool returnIdentity, bool commitTransaction, out Transaction transaction) {
            object entityValue = entity;
            BaseShadow entityShadow = entityValue as BaseShadow;
            if (entityShadow != null) {
                entityValue = entityShadow.Target;
            }
            // Slot 3 is a null placeholder for the out Transaction; reflection writes the method's
            // out value back into this same array.
            object[] paramValues = new object[] {
                    entityValue,
                    returnIdentity,
                    commitTransaction,
                    null};
            // MakeByRefType marks the fourth parameter as by-reference so the overload with out
            // Transaction is matched rather than failing to bind.
            int result = ((int)(m_privateObject.Invoke("AddNew", new Type[] {
                            BaseShadow.GetTargetType(typeof(T)),
                            typeof(bool),
                            typeof(bool),
                            typeof(Transaction).MakeByRefType()}, paramValues)));
            // This must come after Invoke, because until then slot 3 still holds the null
            // placeholder.
            transaction = ((Transaction)(paramValues[3]));
            return result;
        }
        
        /// <summary>
        ///AddNew 的测试存根
        ///</summary>
        [Shadowing("AddNew@4")]
        public override int AddNew(System.Collections.Generic.IList<T> entities, bool returnIdentity, bool commitTransaction, out Transaction transaction) {
            // The list is forwarded as is, with no unwrapping of its items; slot 3 again receives
            // the out value.
            object[] paramValues = new object[] {
                    entities,
                    returnIdentity,
                    commitTransaction,
                    null};
            // The first parameter type is IList<T> built from T directly, so binding needs a real
            // overload taking exactly that list type.
            int result = ((int)(m_privateObject.Invoke("AddNew", new Type[] {
                            typeof(System.Collections.Generic.IList<T>),
                            typeof(bool),
                            typeof(bool),
                            typeof(Transaction).MakeByRefType()}, paramValues)));
            transaction = ((Transaction)(paramValues[3]));
            return result;
        }
    }
}

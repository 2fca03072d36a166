/*
 * Exposes the static members of AttributeUtility, which return ColumnAttribute, TableAttribute,
 * AssociationAttribute, ProcedureAttribute and ParameterAttribute objects or name strings for a
 * Type or PropertyInfo, to unit tests. Each stub passes its arguments unchanged to
 * PrivateType.InvokeStatic on the one PrivateType built in the static constructor. It then casts
 * the returned object to the declared return type. The constructor and AttachShadow can wrap an
 * instance, but every stub here is static and uses the type alone.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Ixsalio.DBFramework.Reflection {
    /// <summary>
    ///AttributeUtility 的访问器: 用于单元测试
    ///</summary>
    [Shadowing("Ixsalio.DBFramework.Reflection.AttributeUtility")]
    public class AttributeUtility_Accessor : BaseShadow {
        
        /// <summary>
        /// Set once when the accessor type is first used and shared by every stub below.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static AttributeUtility_Accessor() {
            // The target is found by assembly display name and full type name rather than a
            // compile-time type reference.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.AttributeUtility");
        }
        
        /// <summary>
        ///用指定参数初始化 AttributeUtility_Accessor 类的新实例
        ///<param name="target">AttributeUtility_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public AttributeUtility_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///AttributeUtility 的获取类型：用于访问静态成员
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///AttributeUtility_Accessor 构造函数的快捷方式
        ///<param name="target">AttributeUtility_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public static AttributeUtility_Accessor AttachShadow(
                    object target) {
            // Wraps an object as an AttributeUtility instance; the static stubs do not need this.
            return new AttributeUtility_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        ///GetColumnAttribute 的测试存根
        ///</summary>
        [Shadowing("GetColumnAttribute@1")]
        public static Ixsalio.DBFramework.Gateway.ColumnAttribute GetColumnAttribute(System.Reflection.PropertyInfo propertyInfo) {
            // The one-element Type array picks the PropertyInfo overload of GetColumnAttribute
            // over the (Type, string) one; a null result passes through the cast as null.
            return ((Ixsalio.DBFramework.Gateway.ColumnAttribute)(m_privateType.InvokeStatic("GetColumnAttribute", new Type[] {
                        typeof(System.Reflection.PropertyInfo)}, new object[] {
                        propertyInfo})));
        }
        
        /// <summary>
        ///GetColumnAttribute 的测试存根
        ///</summary>
        [Shadowing("GetColumnAttribute@2")]
        public static Ixsalio.DBFramework.Gateway.ColumnAttribute GetColumnAttribute(System.Type type, string propertyName) {
            // This overload is chosen by the (Type, string) signature; propertyName is passed as
            // given, so how it is matched is up to the real method.
            return ((Ixsalio.DBFramework.Gateway.ColumnAttribute)(m_privateType.InvokeStatic("GetColumnAttribute", new Type[] {
                        typeof(System.Type),
                        typeof(string)}, new object[] {
                        type,
                        propertyName})));
        }
        
        /// <summary>
        ///ReflectColumnName 的测试存根
        ///</summary>
        [Shadowing("ReflectColumnName@1")]
        public static string ReflectColumnName(System.Reflection.PropertyInfo propertyInfo) {
            // The string from the real method is returned unchanged; the cast would throw only if
            // something other than a string came back.
            return ((string)(m_privateType.InvokeStatic("ReflectColumnName", new Type[] {
                        typeof(System.Reflection.PropertyInfo)}, new object[] {
                        propertyInfo})));
        }
        
        /// <summary>
        ///GetTableAttribute 的测试存根
        ///</summary>
        [Shadowing("GetTableAttribute@1")]
        public static Ixsalio.DBFramework.Gateway.TableAttribute GetTableAttribute(System.Type type) {
            // The same single Type argument also drives ReflectTableName, so tests can compare the
            // attribute with the name derived from it.
            return ((Ixsalio.DBFramework.Gateway.TableAttribute)(m_privateType.InvokeStatic("GetTableAttribute", new Type[] {
                        typeof(System.Type)}, new object[] {
                        type})));
        }
        
        /// <summary>
        ///ReflectTableName 的测试存根
        ///</summary>
        [Shadowing("ReflectTableName@1")]
        public static string ReflectTableName(System.Type type) {
            // Returns the table name string exactly as the real method computes it for the given
            // type.
            return ((string)(m_privateType.InvokeStatic("ReflectTableName", new Type[] {
                        typeof(System.Type)}, new object[] {
                        type})));
        }
        
        /// <summary>
        ///GetAssociationAttribute 的测试存根
        ///</summary>
        [Shadowing("GetAssociationAttribute@1")]
        public static Ixsalio.DBFramework.Gateway.AssociationAttribute GetAssociationAttribute(System.Reflection.PropertyInfo propertyInfo) {
            // Forwards the PropertyInfo as is; a null attribute result stays null after the cast.
            return ((Ixsalio.DBFramework.Gateway.AssociationAttribute)(m_privateType.InvokeStatic("GetAssociationAttribute", new Type[] {
                        typeof(System.Reflection.PropertyInfo)}, new object[] {
                        propertyInfo})));
        }
        
        /// <summary>
        ///GetProcedureAttribute 的测试存根
        ///</summary>
        [Shadowing("GetProcedureAttribute@1")]
        public static Ixsalio.DBFramework.Gateway.ProcedureAttribute GetProcedureAttribute(System.Type type) {
            // Looks up by Type, like GetTableAttribute, but casts to ProcedureAttribute.
            return ((Ixsalio.DBFramework.Gateway.ProcedureAttribute)(m_privateType.InvokeStatic("GetProcedureAttribute", new Type[] {
                        typeof(System.Type)}, new object[] {
                        type})));
        }
        
        /// <summary>
        ///GetParameterAttribute 的测试存根
        ///</summary>
        [Shadowing("GetParameterAttribute@1")]
        public static Ixsalio.DBFramework.Gateway.ParameterAttribute GetParameterAttribute(System.Reflection.PropertyInfo propertyInfo) {
            // Single-property form; GetParameterAttributes below works on a whole type instead.
            return ((Ixsalio.DBFramework.Gateway.ParameterAttribute)(m_privateType.InvokeStatic("GetParameterAttribute", new Type[] {
                        typeof(System.Reflection.PropertyInfo)}, new object[] {
                        propertyInfo})));
        }
        
        /// <summary>
        ///GetParameterAttributes 的测试存根
        ///</summary>
        [Shadowing("GetParameterAttributes@1")]
        public static System.Collections.Generic.Dictionary<string, Ixsalio.DBFramework.Gateway.ParameterAttribute> GetParameterAttributes(System.Type type) {
            // The dictionary built by the real method is handed back directly, keyed by string as
            // that method fills it, so changes a test makes are made to that same object.
            return ((System.Collections.Generic.Dictionary<string, Ixsalio.DBFramework.Gateway.ParameterAttribute>)(m_privateType.InvokeStatic("GetParameterAttributes", new Type[] {
                        typeof(System.Type)}, new object[] {
                        type})));
        }
    }
}

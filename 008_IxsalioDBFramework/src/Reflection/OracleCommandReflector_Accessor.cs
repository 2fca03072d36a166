/*
 * Lets unit tests call OracleCommandReflector members that return strings built from an entity
 * Type, a condition, a top count, an Order value, paging numbers and lists of property names.
 * Instance overrides forward through m_privateObject, which the constructor or AttachShadow sets,
 * so the real object's own code produces each string. The one static Insert goes through this
 * class's PrivateType instead. Arguments pass unchanged, and each call lists its exact parameter
 * types so that same-named overloads such as the two Insert methods bind correctly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Ixsalio.DBFramework.Reflection {
    /// <summary>
    ///OracleCommandReflector 的访问器: 用于单元测试
    ///</summary>
    [Shadowing("Ixsalio.DBFramework.Reflection.OracleCommandReflector")]
    public class OracleCommandReflector_Accessor : CommandReflector_Accessor {
        
        /// <summary>
        /// Declared in this class, so the static stub here resolves against OracleCommandReflector
        /// itself.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static OracleCommandReflector_Accessor() {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.OracleCommandReflector");
        }
        
        /// <summary>
        ///用指定参数初始化 OracleCommandReflector_Accessor 类的新实例
        ///<param name="target">OracleCommandReflector_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public OracleCommandReflector_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///OracleCommandReflector 的获取类型：用于访问静态成员
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///OracleCommandReflector_Accessor 构造函数的快捷方式
        ///<param name="target">OracleCommandReflector_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public static OracleCommandReflector_Accessor AttachShadow(
                    object target) {
            // Wraps any object as an OracleCommandReflector so the instance overrides run against
            // it.
            return new OracleCommandReflector_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        ///Exists 的测试存根
        ///</summary>
        [Shadowing("Exists@2")]
        public override string Exists(System.Type entityType, string condition) {
            // The exact Type array selects Exists(Type, string); the returned string is whatever
            // the real object built for that type and condition.
            return ((string)(m_privateObject.Invoke("Exists", new Type[] {
                        typeof(System.Type),
                        typeof(string)}, new object[] {
                        entityType,
                        condition})));
        }
        
        /// <summary>
        ///SelectNextIdentity 的测试存根
        ///</summary>
        [Shadowing("SelectNextIdentity@1")]
        public override string SelectNextIdentity(System.Type entityType) {
            // Takes only the entity type; the result is the real method's string, unaltered.
            return ((string)(m_privateObject.Invoke("SelectNextIdentity", new Type[] {
                        typeof(System.Type)}, new object[] {
                        entityType})));
        }
        
        /// <summary>
        ///Insert 的测试存根
        ///</summary>
        [Shadowing("Insert@3")]
        public override string Insert(System.Type entityType, bool returnIdentity, System.Collections.Generic.List<string> propertyNames) {
            // This instance Insert is dispatched on the wrapped object. Insert@3 in its Shadowing
            // value names the method and its parameter count, which tells it apart from the static
            // two-parameter Insert.
            return ((string)(m_privateObject.Invoke("Insert", new Type[] {
                        typeof(System.Type),
                        typeof(bool),
                        typeof(System.Collections.Generic.List<string>)}, new object[] {
                        entityType,
                        returnIdentity,
                        propertyNames})));
        }
        
        /// <summary>
        ///Insert 的测试存根
        ///</summary>
        [Shadowing("Insert@2")]
        public static string Insert(System.Type entityType, System.Collections.Generic.List<string> propertyNames) {
            // The static overload uses InvokeStatic on the type, so no wrapped instance is needed;
            // its Type array lacks the bool, which is how reflection keeps it apart from the
            // instance Insert.
            return ((string)(m_privateType.InvokeStatic("Insert", new Type[] {
                        typeof(System.Type),
                        typeof(System.Collections.Generic.List<string>)}, new object[] {
                        entityType,
                        propertyNames})));
        }
        
        /// <summary>
        ///SelectTop 的测试存根
        ///</summary>
        [Shadowing("SelectTop@5")]
        public override string SelectTop(System.Type entityType, string condition, int topCount, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames) {
            // topCount and order are boxed into the argument array; listing int and Order in the
            // Type array makes reflection match the real signature exactly.
            return ((string)(m_privateObject.Invoke("SelectTop", new Type[] {
                        typeof(System.Type),
                        typeof(string),
                        typeof(int),
                        typeof(Ixsalio.DBFramework.Gateway.Order),
                        typeof(System.Collections.Generic.List<string>)}, new object[] {
                        entityType,
                        condition,
                        topCount,
                        order,
                        propertyNames})));
        }
        
        /// <summary>
        ///SelectPaging 的测试存根
        ///</summary>
        [Shadowing("SelectPaging@6")]
        public override string SelectPaging(System.Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, int pageSize, int pageIndex, System.Collections.Generic.List<string> propertyNames) {
            // Argument order must match the Type array one to one, with pageSize before pageIndex;
            // swapping the two ints would still bind but would hand each value to the wrong
            // parameter.
            return ((string)(m_privateObject.Invoke("SelectPaging", new Type[] {
                        typeof(System.Type),
                        typeof(string),
                        typeof(Ixsalio.DBFramework.Gateway.Order),
                        typeof(int),
                        typeof(int),
                        typeof(System.Collections.Generic.List<string>)}, new object[] {
                        entityType,
                        condition,
                        order,
                        pageSize,
                        pageIndex,
                        propertyNames})));
        }
        
        /// <summary>
        ///GetUpdateColumnParameterPairs 的测试存根
        ///</summary>
        [Shadowing("GetUpdateColumnParameterPairs@3")]
        public override string GetUpdateColumnParameterPairs(System.Type entityType, bool updatedByPK, System.Collections.Generic.List<string> propertyNames) {
            // updatedByPK is forwarded as a plain bool; the text returned is whatever the real
            // method builds for that choice and property list.
            return ((string)(m_privateObject.Invoke("GetUpdateColumnParameterPairs", new Type[] {
                        typeof(System.Type),
                        typeof(bool),
                        typeof(System.Collections.Generic.List<string>)}, new object[] {
                        entityType,
                        updatedByPK,
                        propertyNames})));
        }
    }
}

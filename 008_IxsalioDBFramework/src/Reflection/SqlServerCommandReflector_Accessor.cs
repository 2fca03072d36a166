/*
 * Reaches the members of SqlServerCommandReflector in the Ixsalio.DBFramework assembly by
 * reflection. It overrides members of CommandReflector_Accessor, so a call made through a
 * base-typed reference reaches this target. Each instance override packs its arguments into
 * parallel type and value arrays in the target's parameter order, invokes the member on the
 * wrapped object and returns the string it produces. SelectPaging2000 is static and goes through
 * the PrivateType instead. The class keeps its own static PrivateType and an AttachShadow declared
 * new, so wrapping binds to this target type.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    ///SqlServerCommandReflector の Accessor です
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.SqlServerCommandReflector")]
    public class SqlServerCommandReflector_Accessor : CommandReflector_Accessor
    {
        
        /// <summary>
        /// Bound to SqlServerCommandReflector; inside this class, SelectPaging2000 and AttachShadow
        /// use this field.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static SqlServerCommandReflector_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null" ,"Ixsalio.DBFramework.Reflection.SqlServerCommandReflector" );
        }

        /// <summary>
        /// The PrivateObject is passed to the base constructor, and the instance overrides below
        /// reach the target through m_privateObject.
        /// </summary>
        public SqlServerCommandReflector_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetToShadow)
                    : base(targetToShadow)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Declared new: calling it through this class returns a SqlServerCommandReflector_Accessor
        /// bound to this class's PrivateType, while the base's AttachShadow stays separate.
        /// </summary>
        public static new SqlServerCommandReflector_Accessor AttachShadow(object targetToShadow)
        {
                    return new SqlServerCommandReflector_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        [ShadowingAttribute("Exists@2")]
        public override string Exists(global::System.Type entityType, string condition)
        {
                    // Two entries, Type then string, must match the target's Exists signature for
                    // lookup to find it.
                    Type[] paramTypes = new Type[2];
                    object[] paramValues = new object[2];
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    paramTypes[1] = typeof(string);
                    paramValues[1] = condition;
                    global::System.Object retVal = m_privateObject.Invoke("Exists",paramTypes, paramValues);
                    return ((string)(retVal));
        }
        
        [ShadowingAttribute("SelectNextIdentity@1")]
        public override string SelectNextIdentity(global::System.Type entityType)
        {
                    // A single Type entry selects the one-argument SelectNextIdentity.
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    global::System.Object retVal = m_privateObject.Invoke("SelectNextIdentity",paramTypes, paramValues);
                    return ((string)(retVal));
        }
        
        [ShadowingAttribute("Insert@3")]
        public override string Insert(global::System.Type entityType, bool returnIdentity, global::System.Collections.Generic.List<string> propertyNames)
        {
                    Type[] paramTypes = new Type[3];
                    object[] paramValues = new object[3];
                    // returnIdentity is boxed into slot 1 as bool and propertyNames goes into slot
                    // 2 as List<string>; the list is passed as given, null included.
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    paramTypes[1] = typeof(bool);
                    paramValues[1] = returnIdentity;
                    paramTypes[2] = typeof(global::System.Collections.Generic.List<string>);
                    paramValues[2] = propertyNames;
                    global::System.Object retVal = m_privateObject.Invoke("Insert",paramTypes, paramValues);
                    return ((string)(retVal));
        }
        
        [ShadowingAttribute("SelectPaging@6")]
        public override string SelectPaging(global::System.Type entityType, string condition, global::Ixsalio.DBFramework.Gateway.Order order, int pageSize, int pageIndex, global::System.Collections.Generic.List<string> propertyNames)
        {
                    // Six entries in the target's order: Type, string, Order, int, int,
                    // List<string>. pageSize and pageIndex are both int, so swapping their values
                    // still finds the method, and lookup alone will not reveal the wrong order.
                    Type[] paramTypes = new Type[6];
                    object[] paramValues = new object[6];
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    paramTypes[1] = typeof(string);
                    paramValues[1] = condition;
                    paramTypes[2] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
                    paramValues[2] = order;
                    paramTypes[3] = typeof(int);
                    paramValues[3] = pageSize;
                    paramTypes[4] = typeof(int);
                    paramValues[4] = pageIndex;
                    paramTypes[5] = typeof(global::System.Collections.Generic.List<string>);
                    paramValues[5] = propertyNames;
                    global::System.Object retVal = m_privateObject.Invoke("SelectPaging",paramTypes, paramValues);
                    return ((string)(retVal));
        }
        
        [ShadowingAttribute("SelectPaging2000@6")]
        public static string SelectPaging2000(global::System.Type entityType, string condition, global::Ixsalio.DBFramework.Gateway.Order order, int pageSize, int pageIndex, global::System.Collections.Generic.List<string> propertyNames)
        {
                    // Takes the same six arguments in the same order as SelectPaging, but is
                    // static, so it runs through m_privateType without needing a wrapped instance.
                    Type[] paramTypes = new Type[6];
                    object[] paramValues = new object[6];
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    paramTypes[1] = typeof(string);
                    paramValues[1] = condition;
                    paramTypes[2] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
                    paramValues[2] = order;
                    paramTypes[3] = typeof(int);
                    paramValues[3] = pageSize;
                    paramTypes[4] = typeof(int);
                    paramValues[4] = pageIndex;
                    paramTypes[5] = typeof(global::System.Collections.Generic.List<string>);
                    paramValues[5] = propertyNames;
                    global::System.Object retVal = m_privateType.InvokeStatic("SelectPaging2000",paramTypes, paramValues);
                    return ((string)(retVal));
        }
        
        [ShadowingAttribute("SelectTop@5")]
        public override string SelectTop(global::System.Type entityType, string condition, int topCount, global::Ixsalio.DBFramework.Gateway.Order order, global::System.Collections.Generic.List<string> propertyNames)
        {
                    // Here the int topCount comes before Order, the reverse of SelectPaging, and
                    // the type array follows that order so lookup finds SelectTop.
                    Type[] paramTypes = new Type[5];
                    object[] paramValues = new object[5];
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    paramTypes[1] = typeof(string);
                    paramValues[1] = condition;
                    paramTypes[2] = typeof(int);
                    paramValues[2] = topCount;
                    paramTypes[3] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
                    paramValues[3] = order;
                    paramTypes[4] = typeof(global::System.Collections.Generic.List<string>);
                    paramValues[4] = propertyNames;
                    // The returned object is cast to string; a null result stays null.
                    global::System.Object retVal = m_privateObject.Invoke("SelectTop",paramTypes, paramValues);
                    return ((string)(retVal));
        }
        
        [ShadowingAttribute("GetUpdateColumnParameterPairs@3")]
        public override string GetUpdateColumnParameterPairs(global::System.Type entityType, bool updatedByPK, global::System.Collections.Generic.List<string> propertyNames)
        {
                    // Three entries, Type, bool and List<string>, with updatedByPK in slot 1 as
                    // bool; all three types must match the target signature for lookup to succeed.
                    Type[] paramTypes = new Type[3];
                    object[] paramValues = new object[3];
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = entityType;
                    paramTypes[1] = typeof(bool);
                    paramValues[1] = updatedByPK;
                    paramTypes[2] = typeof(global::System.Collections.Generic.List<string>);
                    paramValues[2] = propertyNames;
                    global::System.Object retVal = m_privateObject.Invoke("GetUpdateColumnParameterPairs",paramTypes, paramValues);
                    return ((string)(retVal));
        }
    }
}

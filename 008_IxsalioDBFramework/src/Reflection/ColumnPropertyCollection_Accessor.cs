/*
 * Gives reflective access to a ColumnPropertyCollection from the Ixsalio.DBFramework assembly. It
 * covers lookup of a PropertyInfo by name, enumeration of PropertyInfo objects, GetConfiguration
 * for a Type and the private _columnProperties dictionary. An accessor wraps an existing
 * collection, built with the PrivateObject constructor or AttachShadow. Every member forwards to
 * the same-named member on the wrapped object with exact parameter types and casts the result
 * back.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Reflection;
    
    
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.ColumnPropertyCollection")]
    public class ColumnPropertyCollection_Accessor : BaseShadow, IEnumerable<PropertyInfo>
    {
        
        protected static PrivateType m_privateType;
        
        static ColumnPropertyCollection_Accessor()
        {
            // Resolved once, when the class is first used, from the assembly display name and the
            // full type name.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null" ,"Ixsalio.DBFramework.Reflection.ColumnPropertyCollection" );
        }

        public ColumnPropertyCollection_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetToShadow)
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
        
        public static ColumnPropertyCollection_Accessor AttachShadow(object targetToShadow)
        {
                    // Returns a new accessor each time, even for the same target.
                    return new ColumnPropertyCollection_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        [ShadowingAttribute("Item")]
        public PropertyInfo this[string propertyName]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                        // The string indexer is called as get_Item; accessor["Name"] runs
                        // get_Item("Name") on the target and casts the result to PropertyInfo.
                        Type[] paramTypes = new Type[1];
                        object[] paramValues = new object[1];
                        paramTypes[0] = typeof(string);
                        paramValues[0] = propertyName;
                        global::System.Object retVal = m_privateObject.Invoke("get_Item", paramTypes, paramValues);
                        return ((PropertyInfo)(retVal));
            }
        }
        
        [ShadowingAttribute("GetEnumerator@0")]
        public System.Collections.Generic.IEnumerator<PropertyInfo> GetEnumerator()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // Enumeration is delegated to the target, so it yields the target's
                    // PropertyInfo items in the target's order.
                    global::System.Object retVal = m_privateObject.Invoke("GetEnumerator", paramTypes, paramValues);
                    return ((System.Collections.Generic.IEnumerator<PropertyInfo>)(retVal));
        }
        
        [ShadowingAttribute("GetConfiguration@1")]
        public void GetConfiguration(global::System.Type type)
        {
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    // The parameter is typed as System.Type to match the target's signature
                    // exactly.
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = type;
                    m_privateObject.Invoke("GetConfiguration", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("System.Collections.IEnumerable.GetEnumerator@0")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // Looks up the explicit non-generic enumerator by its interface-qualified name
                    // on the target.
                    global::System.Object retVal = m_privateObject.Invoke("System.Collections.IEnumerable.GetEnumerator", paramTypes, paramValues);
                    return ((System.Collections.IEnumerator)(retVal));
        }
        
        [ShadowingAttribute("_columnProperties")]
        public global::System.Collections.Generic.Dictionary<string, PropertyInfo> _columnProperties
        {
            get
            {
                        // Reads the private name-to-PropertyInfo dictionary straight from the
                        // field.
                        global::System.Object retVal = m_privateObject.GetField("_columnProperties");
                        global::System.Type returnType = typeof(System.Collections.Generic.Dictionary<System.String, System.Reflection.PropertyInfo>);
                        if (returnType.IsSubclassOf(typeof(BaseShadow)))
                        {
                            MethodInfo mi = returnType.GetMethod("AttachShadow");
                            retVal = mi.Invoke(null, new object[] { retVal });
                        }
                        return ((System.Collections.Generic.Dictionary<System.String, System.Reflection.PropertyInfo>)(retVal));
            }
            set
            {
                // Overwrites the target's _columnProperties field with the given dictionary, null
                // included.
                m_privateObject.SetField("_columnProperties", value);		
            }
        }
    }
}

/*
 * Wraps a ColumnAttributeCollection from the Ixsalio.DBFramework assembly so that several of its
 * members can be reached by reflection: its string indexer, both enumerators, GetConfiguration and
 * the private _columnAttributes dictionary. Only the PrivateObject constructor exists, so callers
 * attach to an existing collection with AttachShadow. Each member fills parallel type and value
 * arrays, invokes the same-named member on the wrapped object and casts the returned object back.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Reflection;
    using Ixsalio.DBFramework.Gateway;
    
    
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.ColumnAttributeCollection")]
    public class ColumnAttributeCollection_Accessor : BaseShadow, IEnumerable<ColumnAttribute>
    {
        
        protected static PrivateType m_privateType;
        
        static ColumnAttributeCollection_Accessor()
        {
            // Built once, on first use of the class, from the assembly display name and the full
            // type name.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null" ,"Ixsalio.DBFramework.Reflection.ColumnAttributeCollection" );
        }

        public ColumnAttributeCollection_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetToShadow)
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
        
        public static ColumnAttributeCollection_Accessor AttachShadow(object targetToShadow)
        {
                    // Makes a new wrapper on every call, bound to the static PrivateType.
                    return new ColumnAttributeCollection_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        [ShadowingAttribute("Item")]
        public ColumnAttribute this[string columnName]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                        // The indexer is reached as the method get_Item with one string; for
                        // example accessor["Id"] invokes get_Item("Id") on the target and casts
                        // its result to ColumnAttribute.
                        Type[] paramTypes = new Type[1];
                        object[] paramValues = new object[1];
                        paramTypes[0] = typeof(string);
                        paramValues[0] = columnName;
                        global::System.Object retVal = m_privateObject.Invoke("get_Item", paramTypes, paramValues);
                        return ((ColumnAttribute)(retVal));
            }
        }
        
        [ShadowingAttribute("GetEnumerator@0")]
        public System.Collections.Generic.IEnumerator<ColumnAttribute> GetEnumerator()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // The enumerator is the target's own, so iterating the accessor walks the
                    // target's items.
                    global::System.Object retVal = m_privateObject.Invoke("GetEnumerator", paramTypes, paramValues);
                    return ((System.Collections.Generic.IEnumerator<ColumnAttribute>)(retVal));
        }
        
        [ShadowingAttribute("GetConfiguration@1")]
        public void GetConfiguration(global::System.Type type)
        {
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    // Typed as System.Type so lookup finds the method taking a Type; the Type
                    // object itself is passed unchanged.
                    paramTypes[0] = typeof(global::System.Type);
                    paramValues[0] = type;
                    m_privateObject.Invoke("GetConfiguration", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("System.Collections.IEnumerable.GetEnumerator@0")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // The non-generic enumerator is found by the interface-qualified name under
                    // which the target declares it.
                    global::System.Object retVal = m_privateObject.Invoke("System.Collections.IEnumerable.GetEnumerator", paramTypes, paramValues);
                    return ((System.Collections.IEnumerator)(retVal));
        }
        
        [ShadowingAttribute("_columnAttributes")]
        public global::System.Collections.Generic.Dictionary<string, ColumnAttribute> _columnAttributes
        {
            get
            {
                        // Reads the private dictionary directly, without going through the
                        // indexer.
                        global::System.Object retVal = m_privateObject.GetField("_columnAttributes");
                        global::System.Type returnType = typeof(System.Collections.Generic.Dictionary<System.String, Ixsalio.DBFramework.Gateway.ColumnAttribute>);
                        if (returnType.IsSubclassOf(typeof(BaseShadow)))
                        {
                            MethodInfo mi = returnType.GetMethod("AttachShadow");
                            retVal = mi.Invoke(null, new object[] { retVal });
                        }
                        return ((System.Collections.Generic.Dictionary<System.String, Ixsalio.DBFramework.Gateway.ColumnAttribute>)(retVal));
            }
            set
            {
                // Replaces the target's dictionary with the one given, null included.
                m_privateObject.SetField("_columnAttributes", value);		
            }
        }
    }
}

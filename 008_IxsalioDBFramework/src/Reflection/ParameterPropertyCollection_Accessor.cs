/*
 * Lets tests drive ParameterPropertyCollection, a string-keyed map of PropertyInfo objects,
 * through reflection. Each method builds a parameter-type array and a matching value array, then
 * has the wrapped PrivateObject call the same-named member. The _properties property reads and
 * writes the backing dictionary directly. GetConfiguration takes a Type and returns nothing, so a
 * test sees its effect through the indexer, ContainsKey, GetEnumerator or _properties.
 */
namespace Ixsalio.DBFramework.Reflection
{
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Ixsalio.DBFramework.Reflection.ParameterPropertyCollection")]
public class ParameterPropertyCollection_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
{
  
  
  public ParameterPropertyCollection_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target):
  base(target)
  {
  }

    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Ixsalio.DBFramework, Version=4.5.8.7, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.ParameterPropertyCollection");
    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
    {
        get { return m_privateType; }
    }

    public static new ParameterPropertyCollection_Accessor AttachShadow(object target) {
        return new ParameterPropertyCollection_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Item")]
    public System.Reflection.PropertyInfo this[string propertyName]
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Item@1")]
        get
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = propertyName;
            // A C# indexer is exposed as the method get_Item, so the call names that method with
            // one string parameter and casts the result to PropertyInfo.
            return ((System.Reflection.PropertyInfo)(m_privateObject.Invoke("get_Item", paramTypes, paramValues)));
        }
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEnumerator@0")]
    public System.Collections.Generic.IEnumerator<System.Reflection.PropertyInfo> GetEnumerator()
    {
        System.Type[] paramTypes = new System.Type[0];
        object[] paramValues = new object[0];
        // Empty type and value arrays select the parameterless overload.
        return ((System.Collections.Generic.IEnumerator<System.Reflection.PropertyInfo>)(m_privateObject.Invoke("GetEnumerator", paramTypes, paramValues)));
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ContainsKey@1")]
    public bool ContainsKey(string propertyName)
    {
        System.Type[] paramTypes = new System.Type[1];
        object[] paramValues = new object[1];
        paramTypes[0] = typeof(string);
        paramValues[0] = propertyName;
        // The result comes back boxed as object and is unboxed to bool.
        return ((bool)(m_privateObject.Invoke("ContainsKey", paramTypes, paramValues)));
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetConfiguration@1")]
    public void GetConfiguration(System.Type type)
    {
        System.Type[] paramTypes = new System.Type[1];
        object[] paramValues = new object[1];
        // The parameter type is stated explicitly because a null argument would leave nothing to
        // infer the signature from.
        paramTypes[0] = typeof(System.Type);
        paramValues[0] = type;
        m_privateObject.Invoke("GetConfiguration", paramTypes, paramValues);
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_properties")]
    public System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo> _properties
    {
        get
        {
            // Reads the private field directly, bypassing the collection's own members; because
            // Dictionary is a reference type, changes made to it show up in the collection.
            return ((System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo>)(m_privateObject.GetField("_properties")));
        }
        set
        {
            // Replacing the field lets a test seed entries before calling the indexer or
            // ContainsKey.
            m_privateObject.SetField("_properties", value);
        }
    }

}

}

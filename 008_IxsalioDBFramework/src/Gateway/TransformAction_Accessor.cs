/*
 * Gives tests reflective access to the generic TransformAction type in the Ixsalio.DBFramework
 * assembly. A static PrivateType names the target type. AttachShadow wraps an existing instance in
 * a PrivateObject bound to that type. BeginInvoke then forwards its call through that object,
 * matching the method by name and parameter types.
 */
namespace Ixsalio.DBFramework.Gateway
{
using System;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Ixsalio.DBFramework.Gateway.TransformAction`2")]
public class TransformAction_Accessor<Tin,Tout> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
{
  
  
  public TransformAction_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):
  base(a)
  {
  }

    /// <summary>
    /// Static fields in a generic class exist once per closed type, so each Tin/Tout pairing
    /// resolves its own PrivateType. GetTargetType maps the closed accessor type to the closed
    /// shadowed type.
    /// </summary>
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Ixsalio.DBFramework, Version=4.5.8.7, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(TransformAction_Accessor<,>).MakeGenericType(typeof(Tin),typeof(Tout))).FullName );
    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
    {
        get { return m_privateType; }
    }

    public static new TransformAction_Accessor<Tin,Tout> AttachShadow(object a) {
        return new TransformAction_Accessor<Tin,Tout>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginInvoke@3")]
    public virtual System.IAsyncResult BeginInvoke(Tin argument, System.AsyncCallback callback, object @object)
    {
        System.Type[] paramTypes = new System.Type[3];
        object[] paramValues = new object[3];
        // If Tin is itself an accessor type, GetTargetType swaps in the type it shadows so the
        // signature matches the real method.
        paramTypes[0] = GetTargetType(typeof(Tin));
        paramTypes[1] = typeof(System.AsyncCallback);
        paramTypes[2] = typeof(object);
        // Accessor arguments are unwrapped to their Target so the real method receives the
        // underlying object rather than the wrapper.
        paramValues[0] = ((argument is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? (( Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)argument).Target : argument);
        paramValues[1] = callback;
        paramValues[2] = ((@object is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? (( Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)@object).Target : @object);
        return ((System.IAsyncResult)(m_privateObject.Invoke("BeginInvoke", paramTypes, paramValues)));
    }

}

}

/*
 * Exposes the SESSION_KILLED static field of OracleErrorCode to tests. It reads the field through
 * a PrivateType that is bound to the target by assembly and full type name. AttachShadow can wrap
 * an instance, though the only member here is static.
 */
namespace Ixsalio.DBFramework
{
using System;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Ixsalio.DBFramework.OracleErrorCode")]
public class OracleErrorCode_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
{
  
  
  public OracleErrorCode_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target):
  base(target)
  {
  }

    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Ixsalio.DBFramework, Version=4.5.8.7, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.OracleErrorCode");
    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
    {
        get { return m_privateType; }
    }

    public static new OracleErrorCode_Accessor AttachShadow(object target) {
        return new OracleErrorCode_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
    }
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SESSION_KILLED")]
    public static string SESSION_KILLED
    {
        get
        {
            // Each read goes through reflection and a string cast, so a renamed or retyped field
            // fails when the test runs, not when it compiles.
            return ((string)(m_privateType.GetStaticField("SESSION_KILLED")));
        }
    }

}

}

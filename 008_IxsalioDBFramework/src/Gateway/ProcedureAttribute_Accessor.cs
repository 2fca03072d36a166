/*
 * Exposes the Name property and the _name field of ProcedureAttribute to tests. Name is reached by
 * invoking its get_Name and set_Name methods, so any logic in the real property runs. _name is
 * read and written directly as a field. A test can therefore set one side and check the other, for
 * example set Name and then read _name.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.ProcedureAttribute")]
    public class ProcedureAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static ProcedureAttribute_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.ProcedureAttribute");
        }

        public ProcedureAttribute_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ProcedureAttribute_Accessor AttachShadow(object target)
        {
            return new ProcedureAttribute_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
            get
            {
                object[] paramValues = new object[0];
                Type[] paramTypes = new Type[0];
                return (string) this.m_privateObject.Invoke("get_Name", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Name@1")]
            set
            {
                object[] paramValues = new object[1];
                Type[] paramTypes = new Type[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // set_Name takes one string. The declared type in paramTypes selects that setter
                // even when value is null, because a null argument carries no runtime type.
                this.m_privateObject.Invoke("set_Name", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("_name")]
        public string _name
        {
            get
            {
                // Reading the field directly skips the property, which shows exactly what the
                // setter stored.
                return (string) this.m_privateObject.GetField("_name");
            }
            set
            {
                this.m_privateObject.SetField("_name", value);
            }
        }
    }
}

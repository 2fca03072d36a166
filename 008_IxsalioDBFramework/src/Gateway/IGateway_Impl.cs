/*
 * Resolves the IGateway type once in the static constructor and wraps existing objects through
 * AttachShadow, adding no forwarding members of its own beyond what BaseShadow provides.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class IGateway_Impl : BaseShadow, IGateway_Accessor
    {
        protected static PrivateType m_privateType;

        static IGateway_Impl()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.IGateway");
        }

        public IGateway_Impl(PrivateObject privateObject) : 
                base(privateObject)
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
        /// Lets test code handle any object as an IGateway_Accessor by wrapping it in a
        /// PrivateObject bound to the interface type.
        /// </summary>
        public static IGateway_Impl AttachShadow(object target)
        {
            return new IGateway_Impl(new PrivateObject(target, m_privateType));
        }
    }
}

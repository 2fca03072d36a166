/*
 * Gives tests access to GatewayException's Text property, its ToString override and the fields
 * _customSource and _message by reflection. The static PrivateType resolves the exception type
 * once, and AttachShadow wraps an existing exception instance. Every member then forwards through
 * the wrapped PrivateObject. No constructor here creates a new exception, so a test must obtain
 * one and attach to it.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Data;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.GatewayException")]
    public class GatewayException_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static GatewayException_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.GatewayException");
        }

        public GatewayException_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static GatewayException_Accessor AttachShadow(object target)
        {
            return new GatewayException_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Text")]
        public string Text
        {
            [ShadowingAttribute("get_Text@0")]
            get
            {
                object[] paramValues = new object[0];
                Type[] paramTypes = new Type[0];
                // The getter is called by its compiled name get_Text with an empty signature,
                // which selects the parameterless accessor.
                return (string) this.m_privateObject.Invoke("get_Text", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            object[] paramValues = new object[0];
            Type[] paramTypes = new Type[0];
            // ToString runs on the wrapped exception, so the result is the target's own text
            // rather than a description of this accessor object.
            return (string) this.m_privateObject.Invoke("ToString", paramTypes, paramValues);
        }

        [ShadowingAttribute("_customSource")]
        public object _customSource
        {
            set
            {
                // _customSource is write-only here. A BaseShadow value is unwrapped so the field
                // receives the real object, while null and plain objects are stored as given.
                this.m_privateObject.SetField("_customSource", (value != null && value is BaseShadow) ? ((BaseShadow)value).Target : value);
            }
        }

        [ShadowingAttribute("_message")]
        public string _message
        {
            get
            {
                // _message is read and written as a raw field, so no property logic on the
                // exception runs.
                return (string) this.m_privateObject.GetField("_message");
            }
            set
            {
                this.m_privateObject.SetField("_message", value);
            }
        }
    }
}

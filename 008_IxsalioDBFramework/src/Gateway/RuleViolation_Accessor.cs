/*
 * Wraps a RuleViolation instance so tests can read its property name and error message, set its
 * entity, and call its ToString through reflection. Every member forwards by name to the target's
 * own method through the PrivateObject held by BaseShadow, so the target's code runs on each call.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("Ixsalio.DBFramework.Gateway.RuleViolation")]
    public class RuleViolation_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static RuleViolation_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.RuleViolation");
        }

        public RuleViolation_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static RuleViolation_Accessor AttachShadow(object target)
        {
            return new RuleViolation_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("ToString@0")]
        public override string ToString()
        {
            // Invokes the target's own ToString, so the text comes from RuleViolation and not from
            // the accessor.
            return (string)m_privateObject.Invoke("ToString", new Type[0], new object[0]);
        }

        /// <summary>
        /// Write-only: the accessor forwards only set_Entity, so tests can assign Entity but cannot
        /// read it back here.
        /// </summary>
        [Shadowing("Entity")]
        public object Entity
        {
            [Shadowing("set_Entity@1")]
            set
            {
                // A shadow passed as the entity is unwrapped to its Target, so the violation
                // stores the real object and not the accessor.
                object entity = value is BaseShadow ? ((BaseShadow)value).Target : value;
                // The Type array names object, which matches the setter whatever the entity's
                // runtime type is.
                m_privateObject.Invoke("set_Entity", new Type[] { typeof(object) }, new object[] { entity });
            }
        }

        [Shadowing("PropertyName")]
        public string PropertyName
        {
            [Shadowing("get_PropertyName@0")]
            get
            {
                return (string)m_privateObject.Invoke("get_PropertyName", new Type[0], new object[0]);
            }
            [Shadowing("set_PropertyName@1")]
            set
            {
                m_privateObject.Invoke("set_PropertyName", new Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("ErrorMessage")]
        public string ErrorMessage
        {
            [Shadowing("get_ErrorMessage@0")]
            get
            {
                // Returns the message as the target's getter produces it; a null message passes
                // through as null.
                return (string)m_privateObject.Invoke("get_ErrorMessage", new Type[0], new object[0]);
            }
            [Shadowing("set_ErrorMessage@1")]
            set
            {
                m_privateObject.Invoke("set_ErrorMessage", new Type[] { typeof(string) }, new object[] { value });
            }
        }
    }
}

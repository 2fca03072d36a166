/*
 * Wraps an object as an IEntityValidator so tests can call IsValid and Validate on it through
 * reflection. Methods are looked up on the interface type resolved in the static constructor and
 * invoked on the object given to AttachShadow or the constructor. It implements the same accessor
 * interface as EntityValidator_Accessor, so tests can handle either one through
 * IEntityValidator_Accessor.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///IEntityValidator 类Accessor (仅供测试类使用)。
    ///</summary>
    public class IEntityValidator_Impl : BaseShadow, IEntityValidator_Accessor
    {

        protected static PrivateType m_privateType;

        static IEntityValidator_Impl()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.IEntityValidator");
        }

        public IEntityValidator_Impl(PrivateObject a)
            : 
                base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IEntityValidator_Impl AttachShadow(object a)
        {
            return new IEntityValidator_Impl(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("IsValid")]
        public virtual bool IsValid
        {
            [ShadowingAttribute("get_IsValid@0")]
            get
            {
                return ((bool)(m_privateObject.Invoke("get_IsValid", new Type[0], new object[0])));
            }
        }

        [ShadowingAttribute("Validate@1")]
        public virtual bool Validate(out List<RuleViolation> violations)
        {
            object[] args = new object[1];
            // The Type array marks the parameter as by-reference, which is needed to match the out
            // parameter. The value comes back in args[0].
            bool res = ((bool)(m_privateObject.Invoke("Validate", new Type[] {
                                BaseShadow.MakeByRefType(typeof(List<RuleViolation>))}, args)));
            violations = ((List<RuleViolation>)(args[0]));
            return res;
        }
    }
}

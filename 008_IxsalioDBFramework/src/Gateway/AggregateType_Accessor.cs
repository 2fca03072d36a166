/*
 * Gives test code reflection-based access to the AggregateType type through the MSTest PrivateType
 * and PrivateObject helpers. The static constructor resolves the type once from its
 * assembly-qualified name, and each instance wraps a PrivateObject held by BaseShadow. That object
 * is either newly created or attached to an existing value. The static properties read the members
 * Max, Min, Sum, Count and Avg as static fields, while value__ reads and writes a field of the
 * wrapped instance.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.AggregateType")]
public class AggregateType_Accessor
        : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static AggregateType_Accessor()
        {
            // Runs once before any accessor is used. Every constructor, AttachShadow and every
            // static property rely on this name resolving to the type.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.AggregateType");
        }
        
        public AggregateType_Accessor(PrivateObject a) : 
            base(a)
        {
        }
        
        /// <summary>
        /// Creates a fresh instance of the shadowed type instead of wrapping an existing one.
        /// </summary>
        public AggregateType_Accessor() : 
            base(new PrivateObject(m_privateType.ReferencedType))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>Returns accessor for given instance</summary>
        public static AggregateType_Accessor AttachShadow(object a)
        {
            // Wraps an existing object as an instance of the shadowed type, so field reads and
            // writes go to that object.
            return new AggregateType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // The field value comes back as object and is unboxed here, so the cast only
                // succeeds if the field holds an int.
                return (int)(m_privateObject.GetField("value__"));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("Max")]
        public static AggregateType Max
        {
            get
            {
                // Looked up through reflection on every access rather than cached.
                return ((AggregateType)(m_privateType.GetStaticField("Max")));
            }
        }
        
        [ShadowingAttribute("Min")]
        public static AggregateType Min
        {
            get
            {
                return ((AggregateType)(m_privateType.GetStaticField("Min")));
            }
        }
        
        [ShadowingAttribute("Sum")]
        public static AggregateType Sum
        {
            get
            {
                return ((AggregateType)(m_privateType.GetStaticField("Sum")));
            }
        }
        
        [ShadowingAttribute("Count")]
        public static AggregateType Count
        {
            get
            {
                return ((AggregateType)(m_privateType.GetStaticField("Count")));
            }
        }
        
        [ShadowingAttribute("Avg")]
        public static AggregateType Avg
        {
            get
            {
                return ((AggregateType)(m_privateType.GetStaticField("Avg")));
            }
        }
    }
}

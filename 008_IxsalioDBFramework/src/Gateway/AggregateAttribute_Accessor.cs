/*
 * Gives test code read and write access to the non-public members of an AggregateAttribute
 * instance, using the MSTest PrivateType and PrivateObject helpers. The static constructor binds
 * one PrivateType to the target type by assembly name and full type name. AttachShadow wraps an
 * existing object in a PrivateObject of that type, and every member then goes through
 * m_privateObject. The three properties call the target's get_ and set_ methods by name. The three
 * underscore members read and write the private fields of those names directly, so no setter code
 * on the target runs.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Ixsalio.DBFramework;
    using Ixsalio.DBFramework.Gateway;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accesses the non-public members of 'Ixsalio.DBFramework.Gateway.AggregateAttribute'.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.AggregateAttribute")]
    public class AggregateAttribute_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every instance of this accessor. The static constructor sets it before any
        /// constructor or static member runs, and AttachShadow uses it to tell PrivateObject which
        /// type to treat the target as.
        /// </summary>
        protected static PrivateType m_privateType;

        static AggregateAttribute_Accessor()
        {
            // The type is resolved by assembly display name plus full type name. If that assembly
            // cannot be loaded or the type is not found, the exception escapes the static
            // constructor, and every later use of this class fails with
            // TypeInitializationException.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.AggregateAttribute");
        }

        /// <summary>
        /// Creates a new <see cref="AggregateAttribute_Accessor"/> instance accessing members of the specified target type.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> used to access the type.</param>
        public AggregateAttribute_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Exposes the bound PrivateType so callers can reach static members of the target type
        /// without an instance.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return AggregateAttribute_Accessor.m_privateType;
            }
        }

        /// <summary>
        /// This is the usual entry point. It wraps an existing object so its non-public members can
        /// be reached, and PrivateObject resolves member names against the bound type rather than
        /// the object's runtime type.
        /// </summary>
        public static AggregateAttribute_Accessor AttachShadow(Object target)
        {
            return new AggregateAttribute_Accessor(new PrivateObject(target, AggregateAttribute_Accessor.m_privateType));
        }

        /// <summary>
        /// Dynamically invokes the shadowed member.
        /// </summary>
        [ShadowingAttribute("AggregateType")]
        public AggregateType AggregateType
        {
            [ShadowingAttribute("get_AggregateType@0")]
            get
            {
                // The empty parameter-type array selects the parameterless getter, because Invoke
                // matches the method by both name and signature.
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                // The cast unboxes the returned object, so a null or differently typed result
                // makes it throw.
                return ((AggregateType)(m_privateObject.Invoke("get_AggregateType", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_AggregateType@1")]
            set
            {
                // Passing typeof(AggregateType) picks the setter that takes exactly that type, and
                // the value is boxed into the argument array.
                Type[] parameterTypes = new Type[] { typeof(AggregateType) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_AggregateType", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("ColumnName")]
        public string ColumnName
        {
            [ShadowingAttribute("get_ColumnName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                // A null column name comes back as null, because this reference cast does not
                // throw on null.
                return ((string)(m_privateObject.Invoke("get_ColumnName", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_ColumnName@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_ColumnName", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("PropertyName")]
        public string PropertyName
        {
            [ShadowingAttribute("get_PropertyName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((string)(m_privateObject.Invoke("get_PropertyName", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_PropertyName@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_PropertyName", parameterTypes, arguments);
            }
        }
        /// <summary>
        /// Reads and writes the private field itself rather than the property, so a test can place
        /// the target in a given state without running its setter.
        /// </summary>
        [ShadowingAttribute("_aggregateType")]
        public AggregateType _aggregateType
        {
            get
            {
                // GetField returns the field value boxed, and the unboxing cast assumes the field
                // really holds an AggregateType.
                return ((AggregateType)(m_privateObject.GetField("_aggregateType")));
            }
            set
            {
                m_privateObject.SetField("_aggregateType", value);
            }
        }
        [ShadowingAttribute("_columnName")]
        public string _columnName
        {
            get
            {
                return ((string)(m_privateObject.GetField("_columnName")));
            }
            set
            {
                m_privateObject.SetField("_columnName", value);
            }
        }
        [ShadowingAttribute("_propertyName")]
        public string _propertyName
        {
            get
            {
                return ((string)(m_privateObject.GetField("_propertyName")));
            }
            set
            {
                m_privateObject.SetField("_propertyName", value);
            }
        }
    }
}

/*
 * Gives tests access to the non-public members of a GroupingAttribute instance through the
 * PrivateObject held by BaseShadow. ColumnName and PropertyName call the target's getter and
 * setter methods by name. The underscore-prefixed properties read and write the backing fields
 * directly, so a test can compare what the accessors return with what is stored. Each accessor
 * wraps an existing instance passed to AttachShadow or the constructor.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("Ixsalio.DBFramework.Gateway.GroupingAttribute")]
    public class GroupingAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static GroupingAttribute_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.GroupingAttribute");
        }

        public GroupingAttribute_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static GroupingAttribute_Accessor AttachShadow(object target)
        {
            // The PrivateObject is paired with m_privateType, so member lookups are made against
            // GroupingAttribute.
            return new GroupingAttribute_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("ColumnName")]
        public string ColumnName
        {
            [Shadowing("get_ColumnName@0")]
            get
            {
                // Calls the getter method itself, so any code in it runs, unlike _columnName
                // below.
                return (string)m_privateObject.Invoke("get_ColumnName", new Type[0], new object[0]);
            }
            [Shadowing("set_ColumnName@1")]
            set
            {
                m_privateObject.Invoke("set_ColumnName", new Type[] { typeof(string) }, new object[] { value });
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

        [Shadowing("_columnName")]
        public string _columnName
        {
            // Direct field access skips any code in the ColumnName setter.
            get { return (string)m_privateObject.GetField("_columnName"); }
            set { m_privateObject.SetField("_columnName", value); }
        }

        [Shadowing("_propertyName")]
        public string _propertyName
        {
            get { return (string)m_privateObject.GetField("_propertyName"); }
            set { m_privateObject.SetField("_propertyName", value); }
        }
    }
}

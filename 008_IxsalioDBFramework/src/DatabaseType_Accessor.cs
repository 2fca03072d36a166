/*
 * Exposes the DatabaseType enum of the Ixsalio.DBFramework assembly to tests through reflection,
 * so its members can be reached by name. A static PrivateType, built once in the static
 * constructor, locates the enum. Each instance wraps a PrivateObject, and its field reads and
 * writes go through the BaseShadow base. The three static properties read the named enum members
 * as static fields. value__ reads or writes the backing integer of a wrapped enum value.
 */
namespace Ixsalio.DBFramework
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("Ixsalio.DBFramework.DatabaseType")]
    public class DatabaseType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static DatabaseType_Accessor()
        {
            // The type is found by assembly display name and full type name. If either cannot be
            // resolved, the lookup fails the first time any member of this accessor is used.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.DatabaseType");
        }

        public DatabaseType_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Passing null as the argument array asks PrivateObject to create a fresh instance of the
        /// enum with no constructor arguments, so the wrapped value starts at zero.
        /// </summary>
        public DatabaseType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[]) null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static DatabaseType_Accessor AttachShadow(object target)
        {
            return new DatabaseType_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // value__ is the instance field that holds an enum's underlying value, and the
                // cast to int expects that underlying type to be int.
                return (int) this.m_privateObject.GetField("value__");
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("SqlServer")]
        public static DatabaseType SqlServer
        {
            get
            {
                // Enum members are static literal fields, so they are read through the type rather
                // than through a wrapped instance.
                return (DatabaseType) m_privateType.GetStaticField("SqlServer");
            }
        }

        [ShadowingAttribute("Oracle")]
        public static DatabaseType Oracle
        {
            get
            {
                return (DatabaseType) m_privateType.GetStaticField("Oracle");
            }
        }

        [ShadowingAttribute("Oledb")]
        public static DatabaseType Oledb
        {
            get
            {
                return (DatabaseType) m_privateType.GetStaticField("Oledb");
            }
        }
    }
}

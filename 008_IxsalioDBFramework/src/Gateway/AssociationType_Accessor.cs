namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OracleClient;
    using Ixsalio.DBFramework.Gateway;

    /// <summary>Provides access to members of the type "Ixsalio.DBFramework.Gateway.AssociationType" for testing.</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.AssociationType")]
    public class AssociationType_Accessor : BaseShadow
    {

        /// <summary>
        /// Shared by every instance and set once in the static constructor. All static members
        /// below resolve through it.
        /// </summary>
        protected static PrivateType m_privateType;

        static AssociationType_Accessor()
        {
            // The type is loaded by its full assembly name, so that identity must match the built
            // library; if loading fails, the first use of this accessor throws a
            // TypeInitializationException.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.AssociationType");
        }

        /// <summary>Initializes a new instance of the <see cref="Ixsalio.DBFramework.Gateway.AssociationType_Accessor"/> class that can be used as a shadow object associated with an already existing inner object.</summary>
        public AssociationType_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Ixsalio.DBFramework.Gateway.AssociationType_Accessor"/> class that can be used as a shadow object associated with an implicit inner object of the given type.</summary>
        public AssociationType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType))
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
        /// Wraps an existing object instead of creating one. The target is expected to be an
        /// AssociationType, since members are looked up on that type.
        /// </summary>
        public static AssociationType_Accessor AttachShadow(object target)
        {
            return new Ixsalio.DBFramework.Gateway.AssociationType_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// value__ is the instance field that holds an enum's underlying integer. Writing it
        /// changes the wrapped boxed value in place.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Members are read by name at run time, so renaming one in the library breaks tests only
        /// when they run, not at build.
        /// </summary>
        [ShadowingAttribute("OneToOne")]
        public static Ixsalio.DBFramework.Gateway.AssociationType OneToOne
        {
            get
            {
                return ((Ixsalio.DBFramework.Gateway.AssociationType)(m_privateType.GetStaticField("OneToOne")));
            }
        }

        [ShadowingAttribute("OneToMany")]
        public static Ixsalio.DBFramework.Gateway.AssociationType OneToMany
        {
            get
            {
                return ((Ixsalio.DBFramework.Gateway.AssociationType)(m_privateType.GetStaticField("OneToMany")));
            }
        }

        [ShadowingAttribute("ManyToMany")]
        public static Ixsalio.DBFramework.Gateway.AssociationType ManyToMany
        {
            get
            {
                return ((Ixsalio.DBFramework.Gateway.AssociationType)(m_privateType.GetStaticField("ManyToMany")));
            }
        }

        [ShadowingAttribute("ManyToOne")]
        public static Ixsalio.DBFramework.Gateway.AssociationType ManyToOne
        {
            get
            {
                return ((Ixsalio.DBFramework.Gateway.AssociationType)(m_privateType.GetStaticField("ManyToOne")));
            }
        }
    }
}

/*
 * Gives tests reflective access to ManyToOneAssociationAttribute through MSTest's PrivateType and
 * PrivateObject. The type handle is resolved once in the static constructor and kept in
 * m_privateType, which every static member uses. Instance wrappers hold a PrivateObject that is
 * either supplied directly or built by AttachShadow. Each shadow member packs its parameter types
 * and arguments into parallel arrays, calls InvokeStatic by member name, and casts the boxed
 * result back to the public type.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data.SqlClient;
    using System.Data.OracleClient;
    using Ixsalio.DBFramework.Gateway;

    /// <summary>Provides access to members of the type "Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute" for testing.</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute")]
    public class ManyToOneAssociationAttribute_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once before the class is first used; if resolving the type throws here, every later
        /// use of this class fails with TypeInitializationException.
        /// </summary>
        static ManyToOneAssociationAttribute_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute");
        }

        /// <summary>Initializes a new instance of the <see cref="Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute_Accessor"/> class that can be used as a shadow object associated with an already existing inner object.</summary>
        public ManyToOneAssociationAttribute_Accessor(PrivateObject privateObject) : base(privateObject)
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
        /// Wraps an existing instance, and passing m_privateType makes member lookups use the
        /// shadowed type. This method and the PrivateObject constructor are the only ways to get an
        /// instance of this accessor.
        /// </summary>
        public static ManyToOneAssociationAttribute_Accessor AttachShadow(object target)
        {
            return new Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("AssociationType")]
        public static Ixsalio.DBFramework.Gateway.AssociationType AssociationType
        {
            [ShadowingAttribute("get_AssociationType@0")]
            get
            {
                System.Type[] invokeTypes = new System.Type[0];
                object[] invokeArgs = new object[0];
                // The property getter is reached by its method name and called statically, so no
                // wrapped instance is needed.
                return ((Ixsalio.DBFramework.Gateway.AssociationType)(m_privateType.InvokeStatic("get_AssociationType", invokeTypes, invokeArgs)));
            }
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [ShadowingAttribute("op_Implicit@1")]
        public static Ixsalio.DBFramework.Gateway.AssociationAttribute op_Implicit(Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute manyToOneAssociation)
        {
            System.Type[] invokeTypes = new System.Type[1];
            object[] invokeArgs = new object[1];
            // Naming the parameter type picks the op_Implicit overload whose argument is
            // ManyToOneAssociationAttribute, since a type may declare several conversion operators
            // under that one name.
            invokeTypes[0] = typeof(Ixsalio.DBFramework.Gateway.ManyToOneAssociationAttribute);
            invokeArgs[0] = manyToOneAssociation;
            return ((Ixsalio.DBFramework.Gateway.AssociationAttribute)(m_privateType.InvokeStatic("op_Implicit", invokeTypes, invokeArgs)));
        }
        
        [ShadowingAttribute("ToAssociationAttribute@0")]
        public static Ixsalio.DBFramework.Gateway.AssociationAttribute ToAssociationAttribute()
        {
            System.Type[] invokeTypes = new System.Type[0];
            object[] invokeArgs = new object[0];
            return ((Ixsalio.DBFramework.Gateway.AssociationAttribute)(m_privateType.InvokeStatic("ToAssociationAttribute", invokeTypes, invokeArgs)));
        }
    }
}

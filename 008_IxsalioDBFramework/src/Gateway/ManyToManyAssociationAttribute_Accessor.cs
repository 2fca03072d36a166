/*
 * Wraps an instance of the Ixsalio ManyToManyAssociationAttribute class so tests can reach its
 * non-public members through MSTest reflection helpers. The static constructor resolves the
 * shadowed type once, and that type is shared by every accessor instance. AttachShadow or the
 * constructor binds one wrapped object. Instance properties and fields then go through the
 * inherited m_privateObject, while static members go through m_privateType without needing an
 * instance. Every call passes the member name as a string, so a renamed member fails only when
 * that accessor is used.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Provides a type safe case to visit non-public members of the <see cref="Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute"/> class.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute")]
    public class ManyToManyAssociationAttribute_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by all accessor instances and assigned only in the static constructor. Static
        /// members and AttachShadow depend on it being set first.
        /// </summary>
        protected static PrivateType m_privateType;

        static ManyToManyAssociationAttribute_Accessor()
        {
            // The assembly and type are given as strings rather than referenced directly. A
            // mismatch with the loaded assembly therefore shows up only when this class is first
            // touched.
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute");
        }

        /// <summary>
        /// Takes an already built PrivateObject. The caller must make sure it wraps an instance of
        /// the shadowed type.
        /// </summary>
        public ManyToManyAssociationAttribute_Accessor(PrivateObject a) : base(a)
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
        /// Passing m_privateType makes the PrivateObject look members up on the shadowed class, not
        /// on the runtime type of a.
        /// </summary>
        public static ManyToManyAssociationAttribute_Accessor AttachShadow(object a)
        {
            return new ManyToManyAssociationAttribute_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("AssociationType")]
        public static Ixsalio.DBFramework.Gateway.AssociationType AssociationType
        {
            [ShadowingAttribute("get_AssociationType@0")]
            get
            {
                // The empty type and parameter arrays select the parameterless getter. Because the
                // getter is static, it is invoked through the type with no wrapped instance.
                Type[] types = new Type[0];
                object[] parameters = new object[0];
                return (Ixsalio.DBFramework.Gateway.AssociationType)m_privateType.InvokeStatic("get_AssociationType", types, parameters);
            }
        }

        [ShadowingAttribute("ElementType")]
        public System.Type ElementType
        {
            [ShadowingAttribute("get_ElementType@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameters = new object[0];
                return (System.Type)m_privateObject.Invoke("get_ElementType", types, parameters);
            }
            [ShadowingAttribute("set_ElementType@1")]
            set
            {
                // The explicit parameter type pins the setter signature. A null value still
                // resolves to the right method even though its runtime type cannot be inferred.
                Type[] types = new Type[1];
                object[] parameters = new object[1];
                types[0] = typeof(System.Type);
                parameters[0] = value;
                m_privateObject.Invoke("set_ElementType", types, parameters);
            }
        }

        [ShadowingAttribute("InterrelationType")]
        public System.Type InterrelationType
        {
            [ShadowingAttribute("get_InterrelationType@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameters = new object[0];
                // Only a getter is shadowed for this property. To change it, a test writes the
                // _interrelationType field accessor below instead.
                return (System.Type)m_privateObject.Invoke("get_InterrelationType", types, parameters);
            }
        }

        [ShadowingAttribute("InterrelationFilter")]
        public string InterrelationFilter
        {
            [ShadowingAttribute("get_InterrelationFilter@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameters = new object[0];
                return (string)m_privateObject.Invoke("get_InterrelationFilter", types, parameters);
            }
            [ShadowingAttribute("set_InterrelationFilter@1")]
            set
            {
                Type[] types = new Type[1];
                object[] parameters = new object[1];
                // As with ElementType, declaring string here lets a null filter reach the setter
                // without an ambiguous lookup.
                types[0] = typeof(string);
                parameters[0] = value;
                m_privateObject.Invoke("set_InterrelationFilter", types, parameters);
            }
        }

        [ShadowingAttribute("ResultOrder")]
        public string ResultOrder
        {
            [ShadowingAttribute("get_ResultOrder@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameters = new object[0];
                return (string)m_privateObject.Invoke("get_ResultOrder", types, parameters);
            }
            [ShadowingAttribute("set_ResultOrder@1")]
            set
            {
                // Same pattern as the other setters. The one-element arrays match the setter's
                // single string argument.
                Type[] types = new Type[1];
                object[] parameters = new object[1];
                types[0] = typeof(string);
                parameters[0] = value;
                m_privateObject.Invoke("set_ResultOrder", types, parameters);
            }
        }

        [ShadowingAttribute("op_Implicit@1")]
        [SpecialName()]
        public static Ixsalio.DBFramework.Gateway.AssociationAttribute op_Implicit(Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute manyToManyAssociation)
        {
            // Invokes the shadowed implicit conversion reflectively. Naming the parameter type
            // keeps the lookup unambiguous and lets a null argument through.
            Type[] types = new Type[1];
            object[] parameters = new object[1];
            types[0] = typeof(Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute);
            parameters[0] = manyToManyAssociation;
            return (Ixsalio.DBFramework.Gateway.AssociationAttribute)m_privateType.InvokeStatic("op_Implicit", types, parameters);
        }

        [ShadowingAttribute("ToAssociationAttribute@1")]
        public static AssociationAttribute ToAssociationAttribute(Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute manyToManyAssociation)
        {
            // Reaches the same kind of conversion as op_Implicit, but under its named static
            // method. The result is cast to AssociationAttribute.
            Type[] types = new Type[1];
            object[] parameters = new object[1];
            types[0] = typeof(Ixsalio.DBFramework.Gateway.ManyToManyAssociationAttribute);
            parameters[0] = manyToManyAssociation;
            return (Ixsalio.DBFramework.Gateway.AssociationAttribute)m_privateType.InvokeStatic("ToAssociationAttribute", types, parameters);
        }

        [ShadowingAttribute("_elementType")]
        public System.Type _elementType
        {
            get
            {
                // Reads the backing field directly, bypassing any logic in the ElementType
                // property. Tests can use it to check what the setter actually stored.
                return (System.Type)m_privateObject.GetField("_elementType");
            }
            set
            {
                // Writing the field skips the ElementType setter, so any checks that setter makes
                // are not applied.
                m_privateObject.SetField("_elementType", value);
            }
        }

        [ShadowingAttribute("_interrelationType")]
        public System.Type _interrelationType
        {
            get
            {
                // The only shadowed way to set the interrelation type, since InterrelationType
                // exposes no setter here.
                return (System.Type)m_privateObject.GetField("_interrelationType");
            }
            set
            {
                m_privateObject.SetField("_interrelationType", value);
            }
        }

        [ShadowingAttribute("_interrelationFilter")]
        public string _interrelationFilter
        {
            get
            {
                return (string)m_privateObject.GetField("_interrelationFilter");
            }
            set
            {
                // Sets the filter storage directly. This is useful for giving the
                // InterrelationFilter getter a state the setter would not produce.
                m_privateObject.SetField("_interrelationFilter", value);
            }
        }

        [ShadowingAttribute("_resultOrder")]
        public string _resultOrder
        {
            get
            {
                return (string)m_privateObject.GetField("_resultOrder");
            }
            set
            {
                // Direct write to the ordering field, bypassing the ResultOrder setter in the same
                // way as the other field accessors.
                m_privateObject.SetField("_resultOrder", value);
            }
        }
    }
}

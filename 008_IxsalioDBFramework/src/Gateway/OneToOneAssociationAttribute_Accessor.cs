/*
 * Exposes the static members of OneToOneAssociationAttribute to tests through an MSTest
 * PrivateType, calling each by name with reflection. AssociationType, op_Implicit and
 * ToAssociationAttribute are all reached statically through m_privateType, so none of them needs
 * an attached instance. The constructor and AttachShadow exist for wrapping an existing attribute
 * object.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is an accessor class designed to provide quick access
    /// to members in the 'Ixsalio.DBFramework.Gateway.OneToOneAssociationAttribute' class.
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.OneToOneAssociationAttribute")]
    public class OneToOneAssociationAttribute_Accessor : BaseShadow
    {

        /// <summary>
        /// Looks up the shadowed type by assembly display name and full type name. Both strings
        /// must match the loaded assembly, or member calls through this type cannot resolve.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.OneToOneAssociationAttribute");

        #region Constructor
        /// <summary>
        /// Takes a PrivateObject already bound to an attribute instance; the base shadow stores it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public OneToOneAssociationAttribute_Accessor(PrivateObject pobj) : 
                base(pobj)
        {
        }
        #endregion

        #region Attach/Detach
        /// <summary>
        /// Attach an existing instance of this shadow class to a new <see cref="System.Object"/>
        /// </summary>
        /// <param name="a">object to attach shadow to</param>
        /// <returns>A new instance of the OneToOneAssociationAttribute_Accessor shadow.</returns>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static OneToOneAssociationAttribute_Accessor AttachShadow(object a)
        {
            // Wraps an existing attribute object so that lookups are made against the shadowed
            // type held in m_privateType.
            return new OneToOneAssociationAttribute_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        #region Properties
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("AssociationType")]
        public static global::Ixsalio.DBFramework.Gateway.AssociationType AssociationType
        {
            // A property getter is reached by invoking its accessor method get_AssociationType.
            // The empty type array selects the parameterless method.
            [ShadowingAttribute("get_AssociationType@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Reflection returns the enum boxed, and the cast turns it back into
                // AssociationType.
                return ((global::Ixsalio.DBFramework.Gateway.AssociationType)(m_privateType.InvokeStatic("get_AssociationType", paramTypes, paramValues)));
            }
        }

        #endregion

        /// <summary>
        /// Calls the target's implicit conversion operator by the name op_Implicit, which is the
        /// static method C# exposes to reflection for such an operator. The argument is a real
        /// OneToOneAssociationAttribute, not an accessor, so it is passed without unwrapping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [ShadowingAttribute("op_Implicit@1")]
        public static global::Ixsalio.DBFramework.Gateway.AssociationAttribute op_Implicit(
                    global::Ixsalio.DBFramework.Gateway.OneToOneAssociationAttribute oneToOneAssociation)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::Ixsalio.DBFramework.Gateway.OneToOneAssociationAttribute);
            paramValues[0] = oneToOneAssociation;
            return ((global::Ixsalio.DBFramework.Gateway.AssociationAttribute)(m_privateType.InvokeStatic("op_Implicit", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("ToAssociationAttribute@0")]
        public static global::Ixsalio.DBFramework.Gateway.AssociationAttribute ToAssociationAttribute()
        {
            // A static call with no arguments, so no attribute instance is involved. The result is
            // the real AssociationAttribute type, not an accessor.
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            return ((global::Ixsalio.DBFramework.Gateway.AssociationAttribute)(m_privateType.InvokeStatic("ToAssociationAttribute", paramTypes, paramValues)));
        }
    }
}

namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Reflection;
    using System;

    /// <summary>
    /// Accessor 类 Ixsalio.DBFramework.Gateway.OrderDirection 的内部填充程序
    ///</summary>
    [ShadowingAttribute(@"Ixsalio.DBFramework.Gateway.OrderDirection")]
    public class OrderDirection_Accessor : BaseShadow
    {
        #region Accessor constructor and shadowing setup
        /// <summary>
        /// Binding happens once per class. A missing assembly or type makes the first use of this
        /// class fail, and every later use fails the same way.
        /// </summary>
        static OrderDirection_Accessor()
        {
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.OrderDirection");
        }

        /// <summary>
        /// Initializes an instance of the <see cref="OrderDirection_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.Gateway.OrderDirection"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        /// <param name="target">
        /// A variable of type PrivateObject that is the basis for the 
        /// <see cref="OrderDirection_Accessor"/> that ordinarily would be passed into the constructor.
        /// </param>
        public OrderDirection_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Initializes an instance of the <see cref="OrderDirection_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.Gateway.OrderDirection"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        public OrderDirection_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[]) null))
        {
        }

        /// <summary>
        /// Provides access to manipulate the constructed type in the private manner (similar to accessing protected or
        /// private members of an object).
        /// </summary>
        /// <value>A value of type PrivateType.</value>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches an instance of a <see cref="OrderDirection_Accessor"/> class to an instance of a <see cref="Ixsalio.DBFramework.Gateway.OrderDirection"/> class.
        /// </summary>
        /// <param name="target">
        /// An instance of a <see cref="Ixsalio.DBFramework.Gateway.OrderDirection"/> class to which to attach the
        /// <see cref="OrderDirection_Accessor"/> class that is being constructed.
        /// </param>
        public static OrderDirection_Accessor AttachShadow(object target)
        {
            // An enum value passed here is boxed on its way into object, and the accessor works on
            // that box. Writes through value__ therefore do not reach any variable the caller
            // still holds.
            return new OrderDirection_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The parameterless constructor also uses this field. It creates the target's default
        /// value, whose underlying number is 0 and need not equal Ascend or Descend.
        /// </summary>
        static protected PrivateType m_privateType;
        #endregion

        #region Non-static PrivateTypeObject accessor methods and properties
        /// <summary>
        /// value__
        ///</summary>
        [ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                // value__ is the field the runtime uses to hold an enum's underlying number, so
                // this reads the raw value. The cast assumes the enum is backed by int.
                return (int) this.m_privateObject.GetField(@"value__");
            }
            set
            {
                // Any int is accepted, including one that matches no named member.
                this.m_privateObject.SetField(@"value__", value);
            }
        }
        /// <summary>
        /// Ascend
        ///</summary>
        [ShadowingAttribute(@"Ascend")]
        public static Ixsalio.DBFramework.Gateway.OrderDirection Ascend
        {
            get
            {
                // Enum members are static literal fields, so they are read by name through
                // reflection. The boxed value is then cast back to the enum.
                return (Ixsalio.DBFramework.Gateway.OrderDirection) m_privateType.GetStaticField(@"Ascend");
            }
        }
        /// <summary>
        /// Descend
        ///</summary>
        [ShadowingAttribute(@"Descend")]
        public static Ixsalio.DBFramework.Gateway.OrderDirection Descend
        {
            get
            {
                return (Ixsalio.DBFramework.Gateway.OrderDirection) m_privateType.GetStaticField(@"Descend");
            }
        }
        #endregion
    }
}

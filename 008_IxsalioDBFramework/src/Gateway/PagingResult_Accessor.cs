/*
 * Two accessors reach the non-public members of the paging result types. PagingResult_Accessor
 * wraps the non-generic PagingResult. It exposes InheritPagingArg, Calculate and ToString, along
 * with int properties for page index, size, count, row count and the next and previous page
 * indexes, and four bool CanMove flags. Each member is routed by name through m_privateObject.
 * PagingResult_Accessor<T> derives from it, passes its PrivateObject to the base constructor, and
 * adds the Entities list of the generic PagingResult<T>.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Ixsalio.DBFramework;
    using Ixsalio.DBFramework.Gateway;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accesses the non-public members of 'Ixsalio.DBFramework.Gateway.PagingResult'.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.PagingResult")]
    public class PagingResult_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor. The generic subclass declares its own m_privateType
        /// with the same name, which hides this one inside that subclass.
        /// </summary>
        protected static PrivateType m_privateType;

        static PagingResult_Accessor()
        {
            // Binds by assembly display name and full type name. A failure here surfaces as
            // TypeInitializationException on every later use of the class.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.PagingResult");
        }

        /// <summary>
        /// Creates a new <see cref="PagingResult_Accessor"/> instance accessing members of the specified target type.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> used to access the type.</param>
        public PagingResult_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return PagingResult_Accessor.m_privateType;
            }
        }

        /// <summary>
        /// AttachShadow for the non-generic type. PagingResult_Accessor&lt;T&gt; declares its own
        /// AttachShadow with the same name, which hides this one rather than overriding it, since
        /// static members cannot be virtual.
        /// </summary>
        public static PagingResult_Accessor AttachShadow(Object target)
        {
            return new PagingResult_Accessor(new PrivateObject(target, PagingResult_Accessor.m_privateType));
        }

        /// <summary>
        /// Dynamically invokes the shadowed member.
        /// </summary>
        [ShadowingAttribute("InheritPagingArg@1")]
        public void InheritPagingArg(PagingArg pagingArg)
        {
            // The argument is typed as the real PagingArg, so it is passed through with no shadow
            // unwrapping.
            Type[] parameterTypes = new Type[] { typeof(PagingArg) };
            Object[] arguments = new Object[] { pagingArg };
            m_privateObject.Invoke("InheritPagingArg", parameterTypes, arguments);
        }
        [ShadowingAttribute("Calculate@0")]
        public void Calculate()
        {
            // No value comes back, so a test observes this call only through later reads of the
            // wrapped object's members, such as PageCount.
            Type[] parameterTypes = new Type[0];
            Object[] arguments = new Object[0];
            m_privateObject.Invoke("Calculate", parameterTypes, arguments);
        }
        /// <summary>
        /// Overrides object.ToString on the accessor, so printing the shadow shows the wrapped
        /// object's text instead of the accessor's type name.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override String ToString()
        {
            Type[] parameterTypes = new Type[0];
            Object[] arguments = new Object[0];
            // A null string from the target passes this reference cast as null.
            return ((String)(m_privateObject.Invoke("ToString", parameterTypes, arguments)));
        }
        /// <summary>
        /// Each int property here works the same way: the getter unboxes the result of get_
        /// followed by the name, and the setter passes the value boxed, with typeof(int) as the
        /// only parameter type.
        /// </summary>
        [ShadowingAttribute("PageIndex")]
        public int PageIndex
        {
            [ShadowingAttribute("get_PageIndex@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                // Unboxing to int throws if the target's getter returns null or another type.
                return ((int)(m_privateObject.Invoke("get_PageIndex", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_PageIndex@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(int) };
                Object[] arguments = new Object[] { value };
                // The value is forwarded unchanged, and no range check on it happens in this
                // accessor.
                m_privateObject.Invoke("set_PageIndex", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("PageSize")]
        public int PageSize
        {
            [ShadowingAttribute("get_PageSize@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((int)(m_privateObject.Invoke("get_PageSize", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_PageSize@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(int) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_PageSize", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("PageCount")]
        public int PageCount
        {
            [ShadowingAttribute("get_PageCount@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((int)(m_privateObject.Invoke("get_PageCount", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_PageCount@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(int) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_PageCount", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("RowCount")]
        public int RowCount
        {
            [ShadowingAttribute("get_RowCount@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((int)(m_privateObject.Invoke("get_RowCount", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_RowCount@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(int) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_RowCount", parameterTypes, arguments);
            }
        }
        /// <summary>
        /// The four CanMove properties follow the same pattern with bool, so each getter unboxes a
        /// bool and each setter passes typeof(bool) as its only parameter type.
        /// </summary>
        [ShadowingAttribute("CanMoveFirst")]
        public bool CanMoveFirst
        {
            [ShadowingAttribute("get_CanMoveFirst@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                // Unboxing to bool throws if the target's getter returns null or another type.
                return ((bool)(m_privateObject.Invoke("get_CanMoveFirst", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_CanMoveFirst@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(bool) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_CanMoveFirst", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("CanMoveLast")]
        public bool CanMoveLast
        {
            [ShadowingAttribute("get_CanMoveLast@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((bool)(m_privateObject.Invoke("get_CanMoveLast", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_CanMoveLast@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(bool) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_CanMoveLast", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("CanMovePrevious")]
        public bool CanMovePrevious
        {
            [ShadowingAttribute("get_CanMovePrevious@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((bool)(m_privateObject.Invoke("get_CanMovePrevious", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_CanMovePrevious@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(bool) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_CanMovePrevious", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("CanMoveNext")]
        public bool CanMoveNext
        {
            [ShadowingAttribute("get_CanMoveNext@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((bool)(m_privateObject.Invoke("get_CanMoveNext", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_CanMoveNext@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(bool) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_CanMoveNext", parameterTypes, arguments);
            }
        }
        /// <summary>
        /// NextPageIndex and PreviousPageIndex are plain int accessors like PageIndex. Setting
        /// either one writes only through the target's setter.
        /// </summary>
        [ShadowingAttribute("NextPageIndex")]
        public int NextPageIndex
        {
            [ShadowingAttribute("get_NextPageIndex@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((int)(m_privateObject.Invoke("get_NextPageIndex", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_NextPageIndex@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(int) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_NextPageIndex", parameterTypes, arguments);
            }
        }
        [ShadowingAttribute("PreviousPageIndex")]
        public int PreviousPageIndex
        {
            [ShadowingAttribute("get_PreviousPageIndex@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                return ((int)(m_privateObject.Invoke("get_PreviousPageIndex", parameterTypes, arguments)));
            }
            [ShadowingAttribute("set_PreviousPageIndex@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(int) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_PreviousPageIndex", parameterTypes, arguments);
            }
        }
    }
    /// <summary>
    /// Accesses the non-public members of 'Ixsalio.DBFramework.Gateway.PagingResult&lt;T&gt;'.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.PagingResult`1")]
    public class PagingResult_Accessor<T> : PagingResult_Accessor
    {
        /// <summary>
        /// Declared again so that each closed PagingResult_Accessor&lt;T&gt; has its own binding.
        /// Inside this class it hides the base accessor's field, which stays bound to the
        /// non-generic type.
        /// </summary>
        protected static PrivateType m_privateType;

        static PagingResult_Accessor()
        {
            // Binds to the target type that BaseShadow.GetTargetType returns for this accessor
            // closed over T, using its FullName.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType((typeof(PagingResult_Accessor<>)).MakeGenericType(new Type[] { typeof(T) })).FullName);
        }

        /// <summary>
        /// Creates a new <see cref="PagingResult_Accessor&lt;T&gt;"/> instance accessing members of the specified target type.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> used to access the type.</param>
        public PagingResult_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Returns the generic binding for this T, not the base accessor's non-generic binding.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return PagingResult_Accessor<T>.m_privateType;
            }
        }

        /// <summary>
        /// Wraps the target using the generic binding. The base constructor receives the same
        /// PrivateObject, so Entities and the inherited members act on one wrapped object.
        /// </summary>
        public static PagingResult_Accessor<T> AttachShadow(Object target)
        {
            return new PagingResult_Accessor<T>(new PrivateObject(target, PagingResult_Accessor<T>.m_privateType));
        }

        /// <summary>
        /// Dynamically invokes the shadowed member.
        /// </summary>
        [ShadowingAttribute("Entities")]
        public System.Collections.Generic.IList<T> Entities
        {
            [ShadowingAttribute("get_Entities@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] arguments = new Object[0];
                // The raw result is held as object first, so it can be swapped for a shadow
                // wrapper before the final cast.
                object temp = m_privateObject.Invoke("get_Entities", parameterTypes, arguments);
                Type targetType = typeof(System.Collections.Generic.IList<T>);
                // The raw value is wrapped only when the declared return type is itself a shadow
                // class, by calling that type's static AttachShadow through reflection. Otherwise
                // the value is returned as the target gave it.
                if (targetType.IsSubclassOf(typeof(BaseShadow)))
                {
                    // GetMethod by name alone finds the public AttachShadow, and invoking it with
                    // a null instance works because that method is static.
                    MethodInfo attachShadow = targetType.GetMethod("AttachShadow");
                    object[] args = new object[1];
                    args[0] = temp;
                    temp = attachShadow.Invoke(null, args);
                }
                // A null list passes this reference cast as null.
                return ((System.Collections.Generic.IList<T>)(temp));
            }
            [ShadowingAttribute("set_Entities@1")]
            set
            {
                // The setter forwards value unchanged, so the list and its items reach the target
                // as given, including null.
                Type[] parameterTypes = new Type[] { typeof(System.Collections.Generic.IList<T>) };
                Object[] arguments = new Object[] { value };
                m_privateObject.Invoke("set_Entities", parameterTypes, arguments);
            }
        }
    }
}

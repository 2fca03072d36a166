namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;
    using System.Reflection;
    using System;

    /// <summary>
    /// Accessor 类 Ixsalio.DBFramework.Gateway.ObjectBuilder 的内部填充程序
    ///</summary>
    [ShadowingAttribute(@"Ixsalio.DBFramework.Gateway.ObjectBuilder")]
    public class ObjectBuilder_Accessor : BaseShadow
    {
        #region Accessor constructor and shadowing setup
        /// <summary>
        /// Binding happens once per class. A missing assembly or type makes the first use of this
        /// class fail, and every later use fails the same way.
        /// </summary>
        static ObjectBuilder_Accessor()
        {
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.ObjectBuilder");
        }

        /// <summary>
        /// Initializes an instance of the <see cref="ObjectBuilder_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.Gateway.ObjectBuilder"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        /// <param name="target">
        /// A variable of type PrivateObject that is the basis for the 
        /// <see cref="ObjectBuilder_Accessor"/> that ordinarily would be passed into the constructor.
        /// </param>
        public ObjectBuilder_Accessor(PrivateObject target) : base(target)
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
        /// Attaches an instance of a <see cref="ObjectBuilder_Accessor"/> class to an instance of a <see cref="Ixsalio.DBFramework.Gateway.ObjectBuilder"/> class.
        /// </summary>
        /// <param name="target">
        /// An instance of a <see cref="Ixsalio.DBFramework.Gateway.ObjectBuilder"/> class to which to attach the
        /// <see cref="ObjectBuilder_Accessor"/> class that is being constructed.
        /// </param>
        public static ObjectBuilder_Accessor AttachShadow(object target)
        {
            return new ObjectBuilder_Accessor(new PrivateObject(target, m_privateType));
        }

        static protected PrivateType m_privateType;
        #endregion

        #region Static PrivateTypeObject methods
        /// <summary>
        /// System.Collections.Generic.List`1[T] CreateInstances[T](int)
        ///</summary>
        [ShadowingAttribute(@"CreateInstances@1")]
        public static System.Collections.Generic.List<T> CreateInstances<T>(int count)
        {
            Type[] inputArguments = new Type[]{typeof(int)};
            // count is boxed as an int. The int entry above is what lets the lookup match an int
            // parameter.
            object[] inputArgumentsValue = new object[]{count};
            // The type argument is passed separately from the parameter types, so the target's
            // generic method is closed over T before it runs. For example, CreateInstances<Foo>(3)
            // invokes the target's CreateInstances<Foo> with a count of 3.
            Type[] inputGenericArgumentsTypes = new Type[]{typeof(T)};
            object result = m_privateType.InvokeStatic(@"CreateInstances", inputArguments, inputArgumentsValue, inputGenericArgumentsTypes);
            Type returnTypeGeneratorType = typeof(System.Collections.Generic.List<T>);
            // When the declared return type is itself an accessor, its static AttachShadow wraps
            // the raw result, so the caller receives a shadow rather than the internal object.
            if (returnTypeGeneratorType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo shadowAttachMethod = returnTypeGeneratorType.GetMethod("AttachShadow");
                object[] inputArgumentsShadowAttachMethod = new object[]{result};
                result = shadowAttachMethod.Invoke(null, inputArgumentsShadowAttachMethod);
            }
            return (System.Collections.Generic.List<T>) result;
        }
        /// <summary>
        /// object[] CreateInstances(System.Type, int)
        ///</summary>
        [ShadowingAttribute(@"CreateInstances@2")]
        public static object[] CreateInstances(System.Type type, int count)
        {
            Type[] inputArguments = new Type[]{
				typeof(System.Type), 
				typeof(int)};
            object[] inputArgumentsValue = new object[]{
				type, 
				count};
            // In this non-generic overload the element type is chosen at run time, and the result
            // is cast directly to object[].
            object result = m_privateType.InvokeStatic(@"CreateInstances", inputArguments, inputArgumentsValue);
            return (object[]) result;
        }
        #endregion
    }
}

/*
 * Lets tests call the hidden static key-lookup helpers through reflection on a type handle that is
 * resolved once. Each wrapper lists its parameter types so that the overload it targets is found
 * by signature: both GetPrimaryKey overloads share a name and differ only in their parameters. The
 * three-argument form also copies the ref results back from the argument array after the call.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using System;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// KeyReflection Accessor
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.KeyReflection")]
    public class KeyReflection_Accessor : BaseShadow
    {
        
        #region Definition
        /// <summary>
        /// The type of the erased class.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Initializes static members of the KeyReflection_Accessor class.
        /// </summary>
        static KeyReflection_Accessor()
        {
            // Runs once before the first use; if it fails to load the type, every static wrapper
            // below throws a TypeInitializationException.
            KeyReflection_Accessor.m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.KeyReflection");
        }
        /// <summary>
        /// Initializes a new instance of the KeyReflection_Accessor class.
        /// </summary>
        /// <param name="target">The object that is shadowed.</param>
        public KeyReflection_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>
        /// Gets the type information.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return KeyReflection_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Attachs the shadow.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>KeyReflection_Accessor</returns>
        public static KeyReflection_Accessor AttachShadow(object target)
        {
            // Kept for symmetry with the other accessors; all the methods here are static and work
            // without an instance.
            return new KeyReflection_Accessor(new PrivateObject(target, KeyReflection_Accessor.m_privateType));
        }
        #endregion
        
        #region Method
        /// <summary>
        /// GetPrimaryKeyPropertyInfo @ 1
        /// </summary>
        [ShadowingAttribute("GetPrimaryKeyPropertyInfo@1")]
        public static PropertyInfo GetPrimaryKeyPropertyInfo(Type type)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(Type);
            paramValues[0] = type;
            // The result is cast to PropertyInfo; a null result stays null.
            return ((PropertyInfo)(KeyReflection_Accessor.m_privateType.InvokeStatic("GetPrimaryKeyPropertyInfo", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// GetPrimaryKey @ 1
        /// </summary>
        [ShadowingAttribute("GetPrimaryKey@1")]
        public static string GetPrimaryKey(Type type)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // A single Type parameter selects the one-argument GetPrimaryKey, not the
            // three-argument form below.
            paramTypes[0] = typeof(Type);
            paramValues[0] = type;
            return ((string)(KeyReflection_Accessor.m_privateType.InvokeStatic("GetPrimaryKey", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// GetPrimaryKey @ 3
        /// </summary>
        [ShadowingAttribute("GetPrimaryKey@3")]
        public static void GetPrimaryKey(object entity, ref string key, ref object value)
        {
            Type[] paramTypes = new Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(object);
            // The by-ref string and object types are needed so that the lookup matches a method
            // declared with ref parameters; plain string and object would not match.
            paramTypes[1] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            paramTypes[2] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(object));
            // A shadow passed in is unwrapped to the entity it wraps before the call; null passes
            // through unchanged.
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            paramValues[1] = key;
            paramValues[2] = value;
            KeyReflection_Accessor.m_privateType.InvokeStatic("GetPrimaryKey", paramTypes, paramValues);
            // Reflection writes the by-ref outputs back into the value array, so the results are
            // read from slots 1 and 2 after the call and copied into the caller's ref variables.
            key = ((string)(paramValues[1]));
            value = paramValues[2];
        }
        
        /// <summary>
        /// GetForeignKey @ 2
        /// </summary>
        [ShadowingAttribute("GetForeignKey@2")]
        public static string GetForeignKey(Type type, Type referenceType)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(Type);
            // The order matters: the entity type goes in slot 0 and the referenced type in slot 1,
            // matching the hidden method's signature.
            paramTypes[1] = typeof(Type);
            paramValues[0] = type;
            paramValues[1] = referenceType;
            return ((string)(KeyReflection_Accessor.m_privateType.InvokeStatic("GetForeignKey", paramTypes, paramValues)));
        }
        #endregion
    }
}

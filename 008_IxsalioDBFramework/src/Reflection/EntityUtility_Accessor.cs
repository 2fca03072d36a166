/*
 * Exposes the hidden static entity helper methods to tests by resolving each method through
 * reflection by name, parameter types and, for generic methods, type arguments. None of the
 * wrappers needs an instance: each calls InvokeStatic on a type handle that the static constructor
 * sets up once. The object-typed ShadowCopy overload unwraps accessor shadows into the objects
 * they wrap. The list overloads pass their lists through unchanged. The generic Inherit wrappers
 * close the hidden generic method over the caller's type arguments and cast the result to the
 * matching List type.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// EntityUtility Accessor
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.EntityUtility")]
    public class EntityUtility_Accessor : BaseShadow
    {
        
        #region Definition
        /// <summary>
        /// The type of the erased class.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Initializes static members of the EntityUtility_Accessor class.
        /// </summary>
        static EntityUtility_Accessor()
        {
            // Resolved once, before the first use of the class; a load failure here makes every
            // wrapper below throw a TypeInitializationException.
            EntityUtility_Accessor.m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.EntityUtility");
        }
        /// <summary>
        /// Initializes a new instance of the EntityUtility_Accessor class.
        /// </summary>
        /// <param name="target">The object that is shadowed.</param>
        public EntityUtility_Accessor(PrivateObject target) : 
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
                return EntityUtility_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Attachs the shadow.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>EntityUtility_Accessor</returns>
        public static EntityUtility_Accessor AttachShadow(object target)
        {
            // Present for uniformity with the other accessors; the wrappers below are all static
            // and never use an instance.
            return new EntityUtility_Accessor(new PrivateObject(target, EntityUtility_Accessor.m_privateType));
        }
        #endregion
        
        #region Method
        /// <summary>
        /// ShadowCopy @ 2
        /// </summary>
        [ShadowingAttribute("ShadowCopy@2")]
        public static void ShadowCopy(IList targetEntities, IList sourceEntities)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // Declaring both parameters as IList selects this overload over the object one, even
            // though an IList is also an object.
            paramTypes[0] = typeof(IList);
            paramTypes[1] = typeof(IList);
            paramValues[0] = targetEntities;
            paramValues[1] = sourceEntities;
            // The lists themselves are passed as given; elements that are accessor shadows are not
            // unwrapped here.
            EntityUtility_Accessor.m_privateType.InvokeStatic("ShadowCopy", paramTypes, paramValues);
        }
        
        /// <summary>
        /// ShadowCopy @ 2
        /// </summary>
        [ShadowingAttribute("ShadowCopy@2")]
        public static void ShadowCopy(object targetEntity, object sourceEntity)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // Declaring object for both parameters forces the object overload, even when the
            // arguments happen to be lists.
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(object);
            // An accessor passed in is replaced by the object it wraps, because the hidden method
            // works on real entities. Null stays null.
            paramValues[0] = targetEntity == null ? null : targetEntity is BaseShadow ? ((BaseShadow)targetEntity).Target : targetEntity;
            paramValues[1] = sourceEntity == null ? null : sourceEntity is BaseShadow ? ((BaseShadow)sourceEntity).Target : sourceEntity;
            EntityUtility_Accessor.m_privateType.InvokeStatic("ShadowCopy", paramTypes, paramValues);
        }
        
        /// <summary>
        /// GetProperties @ 1
        /// </summary>
        [ShadowingAttribute("GetProperties@1")]
        public static Dictionary<string, PropertyInfo> GetProperties(Type type)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // A single Type parameter picks this overload; the returned dictionary is the hidden
            // method's own instance, cast without copying.
            paramTypes[0] = typeof(Type);
            paramValues[0] = type;
            return ((Dictionary<string, PropertyInfo>)(EntityUtility_Accessor.m_privateType.InvokeStatic("GetProperties", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Inherit @ 1
        /// </summary>
        [ShadowingAttribute("Inherit@1")]
        public static List<T> Inherit<T>(IList entities)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            Type[] genericArguments = new Type[1];
            paramTypes[0] = typeof(IList);
            paramValues[0] = entities;
            // The hidden method is generic, so T is sent along as a type argument; without it, the
            // lookup could not close the method over the caller's type.
            genericArguments[0] = typeof(T);
            object internalReturnInstance = EntityUtility_Accessor.m_privateType.InvokeStatic("Inherit", paramTypes, paramValues, genericArguments);
            Type returnReferenceGenericType = typeof(List<T>);
            if (returnReferenceGenericType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo privateAttachShadowMethod = returnReferenceGenericType.GetMethod("AttachShadow");
                object[] returnShadowParams = new object[] {
                        internalReturnInstance};
                internalReturnInstance = privateAttachShadowMethod.Invoke(null, returnShadowParams);
            }
            // The result is cast to List<T>; it must be that exact closed list type, or the cast
            // throws.
            return ((List<T>)(internalReturnInstance));
        }
        
        /// <summary>
        /// Inherit @ 2
        /// </summary>
        [ShadowingAttribute("Inherit@2")]
        public static List<TOutput> Inherit<TInput, TOutput>(IList<TInput> baseEntities, Converter<TInput, TOutput> converter)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            Type[] genericArguments = new Type[2];
            paramTypes[0] = typeof(IList<TInput>);
            paramTypes[1] = typeof(Converter<TInput, TOutput>);
            paramValues[0] = baseEntities;
            paramValues[1] = converter;
            // The two type arguments must be in the same order as the hidden method's type
            // parameters, input first and then output.
            genericArguments[0] = typeof(TInput);
            genericArguments[1] = typeof(TOutput);
            // The converter delegate is passed as given; the hidden method decides how it is
            // applied to each base entity.
            object internalReturnInstance = EntityUtility_Accessor.m_privateType.InvokeStatic("Inherit", paramTypes, paramValues, genericArguments);
            Type returnReferenceGenericType = typeof(List<TOutput>);
            if (returnReferenceGenericType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo privateAttachShadowMethod = returnReferenceGenericType.GetMethod("AttachShadow");
                object[] returnShadowParams = new object[] {
                        internalReturnInstance};
                internalReturnInstance = privateAttachShadowMethod.Invoke(null, returnShadowParams);
            }
            // The result is cast to List<TOutput> and returned without being copied.
            return ((List<TOutput>)(internalReturnInstance));
        }
        #endregion
    }
}

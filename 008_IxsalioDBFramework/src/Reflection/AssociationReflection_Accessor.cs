/*
 * Exposes the static members of the AssociationReflection type to tests through the MSTest
 * PrivateType reflection helper. One PrivateType, built once by the static constructor, is shared
 * by every wrapper below. Each wrapper packs its parameter types and argument values into two
 * parallel arrays, hands them to InvokeStatic with the member name, and casts the returned object
 * back to the declared type. Arguments typed as object are unwrapped first, so an accessor-wrapped
 * entity reaches the real method as its underlying Target. Results are cast directly and are never
 * re-wrapped with AttachShadow.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Ixsalio.DBFramework.Gateway;
    using System.Reflection;
    using System;

    /// <summary>
    /// Accessor 类 Ixsalio.DBFramework.Reflection.AssociationReflection 的内部填充程序
    ///</summary>
    [ShadowingAttribute(@"Ixsalio.DBFramework.Reflection.AssociationReflection")]
    public class AssociationReflection_Accessor : BaseShadow
    {
        #region Accessor constructor and shadowing setup
        /// <summary>
        /// Runs once, before the first use of any member of this class, so every wrapper can rely
        /// on m_privateType being set.
        /// </summary>
        static AssociationReflection_Accessor()
        {
            // The type is found by assembly display name and full type name, with the version
            // fixed in the string. If the runtime cannot resolve that identity, the exception
            // escapes this static constructor and surfaces as a TypeInitializationException on
            // first use of the class.
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Reflection.AssociationReflection");
        }

        /// <summary>
        /// Initializes an instance of the <see cref="AssociationReflection_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.Reflection.AssociationReflection"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        /// <param name="target">
        /// A variable of type PrivateObject that is the basis for the 
        /// <see cref="AssociationReflection_Accessor"/> thatordinarily would be passed into the constructor.
        /// </param>
        public AssociationReflection_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Provides access to manipulate the constructed type in the private manner (similar to accessing protected or
        /// private members of an object).
        /// </summary>
        /// <value>A value of type PrivateType.</value>
        public static PrivateType ShadowedType
        {
            // Lets a test reach members of the target type that have no wrapper here, by calling
            // InvokeStatic or GetStaticField on the shared PrivateType itself.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches an instance of a <see cref="AssociationReflection_Accessor"/> class to an instance of a <see cref="Ixsalio.DBFramework.Reflection.AssociationReflection"/> class.
        /// </summary>
        /// <param name="target">
        /// An instance of a <see cref="Ixsalio.DBFramework.Reflection.AssociationReflection"/> class to which to attach the
        /// <see cref="AssociationReflection_Accessor"/> class that is being constructed.
        /// </param>
        public static AssociationReflection_Accessor AttachShadow(object target)
        {
            // Passing m_privateType makes later member lookups on the PrivateObject use the
            // AssociationReflection type rather than whatever runtime type target happens to have.
            return new AssociationReflection_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Written only by the static constructor; every static wrapper and every attached shadow
        /// reads this one shared instance.
        /// </summary>
        static protected PrivateType m_privateType;
        #endregion

        #region Static PrivateTypeObject methods
        /// <summary>
        /// Gateway.AssociationAttribute GetAssociationAttribute(System.Reflection.PropertyInfo)
        ///</summary>
        [ShadowingAttribute(@"GetAssociationAttribute@1")]
        public static Ixsalio.DBFramework.Gateway.AssociationAttribute GetAssociationAttribute(PropertyInfo propertyInfo)
        {
            // The Type array is what InvokeStatic uses to pick the overload, so it must list the
            // exact declared parameter types in order, not the runtime types of the values.
            Type[] inputArguments = new Type[]{
				typeof(PropertyInfo)};
            object[] inputArgumentsValue = new object[]{
				propertyInfo};
            // Whatever the target method returns, including null, flows straight into the cast on
            // the next line.
            object result = m_privateType.InvokeStatic(@"GetAssociationAttribute", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.Gateway.AssociationAttribute) result;
        }
        /// <summary>
        /// PropertyInfo[] GetAssociationProperties(object)
        ///</summary>
        [ShadowingAttribute(@"GetAssociationProperties@1")]
        public static PropertyInfo[] GetAssociationProperties(object entity)
        {
            // Declared as object so any entity can be passed.
            Type[] inputArguments = new Type[]{
				typeof(object)};
            // A null entity stays null; a BaseShadow is replaced by its Target; any other object
            // passes unchanged. For example, an accessor wrapping some entity E sends E itself to
            // the target method.
            object[] inputArgumentsValue = new object[]{
				((null == entity) ? null : ((entity is BaseShadow) ? ((BaseShadow) entity).Target : entity))};
            object result = m_privateType.InvokeStatic(@"GetAssociationProperties", inputArguments, inputArgumentsValue);
            return (PropertyInfo[]) result;
        }
        /// <summary>
        /// System.Type GetElementType(System.Reflection.PropertyInfo)
        ///</summary>
        [ShadowingAttribute(@"GetElementType@1")]
        public static System.Type GetElementType(PropertyInfo propertyInfo)
        {
            // Unlike the object-typed parameters elsewhere, a PropertyInfo is passed as is, with
            // no BaseShadow unwrapping.
            Type[] inputArguments = new Type[]{
				typeof(PropertyInfo)};
            object[] inputArgumentsValue = new object[]{
				propertyInfo};
            object result = m_privateType.InvokeStatic(@"GetElementType", inputArguments, inputArgumentsValue);
            return (System.Type) result;
        }
        /// <summary>
        /// System.Collections.ArrayList InvokeFindMethods(object)
        ///</summary>
        [ShadowingAttribute(@"InvokeFindMethods@1")]
        public static System.Collections.ArrayList InvokeFindMethods(object parentEntity)
        {
            // Single-argument form; the one-element Type array keeps this call apart from the
            // two-argument InvokeFindMethods overloads.
            Type[] inputArguments = new Type[]{
				typeof(object)};
            // Same null-or-unwrap rule as the other object-typed arguments, so a shadow parent is
            // sent to the target as its Target.
            object[] inputArgumentsValue = new object[]{
				((null == parentEntity) ? null : ((parentEntity is BaseShadow) ? ((BaseShadow) parentEntity).Target : parentEntity))};
            object result = m_privateType.InvokeStatic(@"InvokeFindMethods", inputArguments, inputArgumentsValue);
            return (System.Collections.ArrayList) result;
        }
        /// <summary>
        /// System.Collections.ArrayList InvokeFindMethods(object, params System.Type[])
        ///</summary>
        [ShadowingAttribute(@"InvokeFindMethods@2")]
        public static System.Collections.ArrayList InvokeFindMethods(object parentEntity, params System.Type[] elementTypes)
        {
            // The second slot is typeof(System.Type[]), which makes InvokeStatic bind the array
            // overload rather than the single-Type one.
            Type[] inputArguments = new Type[]{
				typeof(object), 
				typeof(System.Type[])};
            // elementTypes is passed as a single array value, not spread out. Calling with no
            // extra types therefore sends an empty array, not null.
            object[] inputArgumentsValue = new object[]{
				((null == parentEntity) ? null : ((parentEntity is BaseShadow) ? ((BaseShadow) parentEntity).Target : parentEntity)), 
				elementTypes};
            // This shares its shadowing tag with the single-Type overload below; only the Type
            // array given here keeps the two calls apart.
            object result = m_privateType.InvokeStatic(@"InvokeFindMethods", inputArguments, inputArgumentsValue);
            return (System.Collections.ArrayList) result;
        }
        /// <summary>
        /// System.Collections.ArrayList InvokeFindMethods(object, System.Type)
        ///</summary>
        [ShadowingAttribute(@"InvokeFindMethods@2")]
        public static System.Collections.ArrayList InvokeFindMethods(object parentEntity, System.Type elementType)
        {
            // A C# call such as InvokeFindMethods(entity, typeof(X)) binds here rather than to the
            // params overload, because an overload applicable in its normal form is preferred over
            // one that needs params expansion.
            Type[] inputArguments = new Type[]{
				typeof(object), 
				typeof(System.Type)};
            object[] inputArgumentsValue = new object[]{
				((null == parentEntity) ? null : ((parentEntity is BaseShadow) ? ((BaseShadow) parentEntity).Target : parentEntity)), 
				elementType};
            // The typeof(System.Type) entry in inputArguments selects the single-Type overload of
            // the target method.
            object result = m_privateType.InvokeStatic(@"InvokeFindMethods", inputArguments, inputArgumentsValue);
            return (System.Collections.ArrayList) result;
        }
        /// <summary>
        /// void SetOrder(object, Gateway.Order)
        ///</summary>
        [ShadowingAttribute(@"SetOrder@2")]
        public static void SetOrder(object instance, Ixsalio.DBFramework.Gateway.Order order)
        {
            // A void wrapper: any effect of the target method shows up only on the instance it is
            // given, so no result is read back.
            Type[] inputArguments = new Type[]{
				typeof(object), 
				typeof(Ixsalio.DBFramework.Gateway.Order)};
            // Unwrapping matters here, because the order has to be applied to the real object; a
            // shadow passed unwrapped would not be the object the target method expects.
            object[] inputArgumentsValue = new object[]{
				((null == instance) ? null : ((instance is BaseShadow) ? ((BaseShadow) instance).Target : instance)), 
				order};
            // The return value of InvokeStatic is ignored, since the target method is declared
            // void.
            m_privateType.InvokeStatic(@"SetOrder", inputArguments, inputArgumentsValue);
        }
        /// <summary>
        /// object[] GetMethodParameters(System.Reflection.PropertyInfo, object)
        ///</summary>
        [ShadowingAttribute(@"GetMethodParameters@2")]
        public static object[] GetMethodParameters(PropertyInfo propertyInfo, object container)
        {
            // The PropertyInfo comes first and the container second, and this order must match the
            // target method's parameter order.
            Type[] inputArguments = new Type[]{
				typeof(PropertyInfo), 
				typeof(object)};
            // Only the container is unwrapped; the PropertyInfo is passed through unchanged.
            object[] inputArgumentsValue = new object[]{
				propertyInfo, 
				((null == container) ? null : ((container is BaseShadow) ? ((BaseShadow) container).Target : container))};
            object result = m_privateType.InvokeStatic(@"GetMethodParameters", inputArguments, inputArgumentsValue);
            return (object[]) result;
        }
        /// <summary>
        /// object[] GetOneToOneMethodParameters(System.Type, object)
        ///</summary>
        [ShadowingAttribute(@"GetOneToOneMethodParameters@2")]
        public static object[] GetOneToOneMethodParameters(System.Type elementType, object container)
        {
            // This and the two related parameter wrappers below all take an element Type first and
            // a container second. The one-to-many form also takes an AssociationAttribute.
            Type[] inputArguments = new Type[]{
				typeof(System.Type), 
				typeof(object)};
            // Container unwrapping follows the same null, BaseShadow and plain-object cases as the
            // other wrappers.
            object[] inputArgumentsValue = new object[]{
				elementType, 
				((null == container) ? null : ((container is BaseShadow) ? ((BaseShadow) container).Target : container))};
            object result = m_privateType.InvokeStatic(@"GetOneToOneMethodParameters", inputArguments, inputArgumentsValue);
            return (object[]) result;
        }
        /// <summary>
        /// object[] GetOneToManyMethodParameters(System.Type, object, Gateway.AssociationAttribute)
        ///</summary>
        [ShadowingAttribute(@"GetOneToManyMethodParameters@3")]
        public static object[] GetOneToManyMethodParameters(System.Type elementType, object container, Ixsalio.DBFramework.Gateway.AssociationAttribute attribute)
        {
            // Three entries, matching the three-parameter target method; a missing or reordered
            // entry would stop InvokeStatic from finding it.
            Type[] inputArguments = new Type[]{
				typeof(System.Type), 
				typeof(object), 
				typeof(Ixsalio.DBFramework.Gateway.AssociationAttribute)};
            // The attribute is passed as given, so a null attribute reaches the target method as
            // null.
            object[] inputArgumentsValue = new object[]{
				elementType, 
				((null == container) ? null : ((container is BaseShadow) ? ((BaseShadow) container).Target : container)), 
				attribute};
            object result = m_privateType.InvokeStatic(@"GetOneToManyMethodParameters", inputArguments, inputArgumentsValue);
            return (object[]) result;
        }
        /// <summary>
        /// object[] GetManyToOneMethodParameters(System.Type, object)
        ///</summary>
        [ShadowingAttribute(@"GetManyToOneMethodParameters@2")]
        public static object[] GetManyToOneMethodParameters(System.Type elementType, object container)
        {
            // Same parameter shape as the one-to-one wrapper; only the member name sent to
            // InvokeStatic differs.
            Type[] inputArguments = new Type[]{
				typeof(System.Type), 
				typeof(object)};
            object[] inputArgumentsValue = new object[]{
				elementType, 
				((null == container) ? null : ((container is BaseShadow) ? ((BaseShadow) container).Target : container))};
            // The result is cast to object[] with no further conversion of its elements.
            object result = m_privateType.InvokeStatic(@"GetManyToOneMethodParameters", inputArguments, inputArgumentsValue);
            return (object[]) result;
        }
        /// <summary>
        /// object[] GetManyToManyMethodParameters(object, Gateway.AssociationAttribute)
        ///</summary>
        [ShadowingAttribute(@"GetManyToManyMethodParameters@2")]
        public static object[] GetManyToManyMethodParameters(object container, Ixsalio.DBFramework.Gateway.AssociationAttribute attribute)
        {
            // Unlike the other relationship wrappers, this one takes no element Type, only the
            // container and the attribute.
            Type[] inputArguments = new Type[]{
				typeof(object), 
				typeof(Ixsalio.DBFramework.Gateway.AssociationAttribute)};
            object[] inputArgumentsValue = new object[]{
				((null == container) ? null : ((container is BaseShadow) ? ((BaseShadow) container).Target : container)), 
				attribute};
            object result = m_privateType.InvokeStatic(@"GetManyToManyMethodParameters", inputArguments, inputArgumentsValue);
            return (object[]) result;
        }
        /// <summary>
        /// System.Reflection.MethodInfo GetFindMethod(System.Reflection.PropertyInfo)
        ///</summary>
        [ShadowingAttribute(@"GetFindMethod@1")]
        public static System.Reflection.MethodInfo GetFindMethod(PropertyInfo propertyInfo)
        {
            Type[] inputArguments = new Type[]{
				typeof(PropertyInfo)};
            object[] inputArgumentsValue = new object[]{
				propertyInfo};
            // The reflected MethodInfo is returned as is and is not invoked by this wrapper.
            object result = m_privateType.InvokeStatic(@"GetFindMethod", inputArguments, inputArgumentsValue);
            return (System.Reflection.MethodInfo) result;
        }
        /// <summary>
        /// Gateway.Order GetOrder(System.Reflection.PropertyInfo)
        ///</summary>
        [ShadowingAttribute(@"GetOrder@1")]
        public static Ixsalio.DBFramework.Gateway.Order GetOrder(PropertyInfo propertyInfo)
        {
            Type[] inputArguments = new Type[]{
				typeof(PropertyInfo)};
            object[] inputArgumentsValue = new object[]{
				propertyInfo};
            // The boxed result is cast back to Order, the same type this file's SetOrder accepts.
            object result = m_privateType.InvokeStatic(@"GetOrder", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.Gateway.Order) result;
        }
        /// <summary>
        /// System.Type GetElementGatewayBaseType(System.Reflection.PropertyInfo)
        ///</summary>
        [ShadowingAttribute(@"GetElementGatewayBaseType@1")]
        public static System.Type GetElementGatewayBaseType(System.Reflection.PropertyInfo propertyInfo)
        {
            // The Type array holds typeof(PropertyInfo), which selects the PropertyInfo overload
            // of the target method even though it shares a name with the System.Type overload
            // below.
            Type[] inputArguments = new Type[]{
				typeof(PropertyInfo)};
            object[] inputArgumentsValue = new object[]{
				propertyInfo};
            object result = m_privateType.InvokeStatic(@"GetElementGatewayBaseType", inputArguments, inputArgumentsValue);
            return (System.Type) result;
        }
        /// <summary>
        /// System.Type GetElementGatewayBaseType(System.Type)
        ///</summary>
        [ShadowingAttribute(@"GetElementGatewayBaseType@1")]
        public static System.Type GetElementGatewayBaseType(System.Type type)
        {
            // typeof(System.Type) here selects the other overload of the same target method.
            Type[] inputArguments = new Type[]{
				typeof(System.Type)};
            object[] inputArgumentsValue = new object[]{
				type};
            object result = m_privateType.InvokeStatic(@"GetElementGatewayBaseType", inputArguments, inputArgumentsValue);
            return (System.Type) result;
        }
        /// <summary>
        /// System.Type GetGatewayBaseType(System.Type)
        ///</summary>
        [ShadowingAttribute(@"GetGatewayBaseType@1")]
        public static System.Type GetGatewayBaseType(System.Type baseType)
        {
            // Takes a Type and returns a Type; the baseType argument is passed without unwrapping.
            Type[] inputArguments = new Type[]{
				typeof(System.Type)};
            object[] inputArgumentsValue = new object[]{
				baseType};
            object result = m_privateType.InvokeStatic(@"GetGatewayBaseType", inputArguments, inputArgumentsValue);
            return (System.Type) result;
        }
        #endregion
    }
}

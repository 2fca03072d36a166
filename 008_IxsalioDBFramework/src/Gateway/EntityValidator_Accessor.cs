/*
 * Exposes the members of Ixsalio.DBFramework.Gateway.EntityValidator to test code, reaching them
 * by name through reflection. The static constructor resolves the type once into m_privateType.
 * Static members such as FindInvalid and FilterInvalid go through that type with InvokeStatic.
 * Instance members go through the PrivateObject held by BaseShadow, which either the constructor
 * or AttachShadow builds around an existing validator.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///EntityValidator 类Accessor (仅供测试类使用)。
    ///</summary>
	[ShadowingAttribute("Ixsalio.DBFramework.Gateway.EntityValidator")]
	public class EntityValidator_Accessor : BaseShadow, IEntityValidator_Accessor
	{
		protected static PrivateType m_privateType;
		
		static EntityValidator_Accessor()
		{
			// Loads the type by its full assembly name. If that assembly cannot be loaded, the
			// type initializer fails and every later use of this class throws.
			m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.EntityValidator");
		}
		
		public EntityValidator_Accessor(PrivateObject a) : 
				base(a)
		{
		}
		
		public static PrivateType ShadowedType
		{
			get
			{
				return m_privateType;
			}
		}
		
		public static EntityValidator_Accessor AttachShadow(object a)
		{
			return new EntityValidator_Accessor(new PrivateObject(a, m_privateType));
		}
		
		[ShadowingAttribute("IsValid")]
		public virtual bool IsValid
		{
			[ShadowingAttribute("get_IsValid@0")]
			get
			{
				return ((bool)(m_privateObject.Invoke("get_IsValid", new Type[0], new object[0])));
			}
		}
		
		[ShadowingAttribute("Validate@1")]
		public virtual bool Validate(out List<RuleViolation> violations)
		{
			// The single slot starts as null. Reflection writes the out value back into it, so the
			// result is read from args[0] after the call.
			object[] args = new object[1];
			bool res = ((bool)(m_privateObject.Invoke("Validate", new Type[] {
								BaseShadow.MakeByRefType(typeof(List<RuleViolation>))}, args)));
			violations = ((List<RuleViolation>)(args[0]));
			return res;
		}
		
		[ShadowingAttribute("FindInvalid@1")]
		public static List<IEntityValidator> FindInvalid(IList entities)
		{
			return ((List<IEntityValidator>)(m_privateType.InvokeStatic("FindInvalid", new Type[] {
								typeof(IList)}, new object[] {
								entities})));
		}
		
		[ShadowingAttribute("FindInvalidIndexes@1")]
		public static IList<int> FindInvalidIndexes(IList entities)
		{
			return ((IList<int>)(m_privateType.InvokeStatic("FindInvalidIndexes", new Type[] {
								typeof(IList)}, new object[] {
								entities})));
		}
		
		[ShadowingAttribute("FilterInvalid@1")]
		public static void FilterInvalid(IList entities)
		{
			m_privateType.InvokeStatic("FilterInvalid", new Type[] {
						typeof(IList)}, new object[] {
						entities});
		}
	}
}

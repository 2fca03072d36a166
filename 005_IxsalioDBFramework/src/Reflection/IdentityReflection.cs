/*
 * Finds, by reflection, the first property whose column attribute marks it as identity, then reads
 * that column's name and value from an entity or writes a value into it. Each method scans the
 * type's properties again on every call, and nothing is cached.
 */
using System;
using System.Reflection;
using Ixsalio.DBFramework.Gateway;
namespace Ixsalio.DBFramework.Reflection
{
	/// <summary>
	/// 主键反射辅助类。特别留意，本类中所有方法都该保持无状态的反射，不得保存类型信息！
	/// </summary>
	internal static class IdentityReflection
	{
		/// <summary>
		/// 从类型信息中取得带 [Identity] 特性申明的属性信息（PropertyInfo）
		/// </summary>
		public static PropertyInfo GetIdentityPropertyInfo(Type type)
		{
			// A null type, or one with no public properties, yields null instead of throwing.
			if(type == null || type.GetProperties().Length <= 0)
			{
				return null;
			}
			
			//只匹配第一个 Identity 属性，除非在设计上约束不得申明多个 Identity
			ColumnAttribute ca = null;
			// If several properties are marked identity, the first one GetProperties returns wins.
			foreach (PropertyInfo pi in type.GetProperties())
			{
				ca = AttributeUtility.GetColumnAttribute(pi);
				if(ca != null && ca.IsIdentity)
				{
					return pi;
				}
			}
			return null;
		}
		
		/// <summary>
		/// 从类型信息中取得主键列名
		/// </summary>
		public static string GetIdentityName(Type type)
		{
			PropertyInfo pi = GetIdentityPropertyInfo(type);
			if(pi == null)
			{
				// A type without an identity property gives an empty column name, not null.
				return "";
			}
			return AttributeUtility.ReflectColumnName(pi);
		}
		
		/// <summary>
		/// 放置主键值到实例中
		/// </summary>
		public static void SetIdentityValue(object entity, object value)
		{
			// The entity must not be null, because GetType would throw.
			Type type = entity.GetType();
			
			PropertyInfo pi = GetIdentityPropertyInfo(type);
			if(pi == null)
			{
				return ;
			}
			
			// A read-only identity property is left unchanged, with no error.
			if(pi.CanWrite)
			{
				pi.SetValue(entity, value, null);
			}
		}
		/// <summary>
		/// 实体反射获取Identity属性、名字、值
		/// </summary>
		public static void GetIdentity(object entity,ref string identityName,ref object identityValue)
		{
		    Type type = entity.GetType();
			PropertyInfo pi = GetIdentityPropertyInfo(type);
			if(pi == null)
			{
				// With no identity property, the caller's ref arguments keep the values they held.
				return ;
			}            
            identityName= AttributeUtility.ReflectColumnName(pi);
            identityValue=pi.GetValue(entity, null);            
		}
		
		
	}
}

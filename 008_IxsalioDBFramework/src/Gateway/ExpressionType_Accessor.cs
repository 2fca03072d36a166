/*
 * Gives tests reflective access to the ExpressionType enum: its underlying integer field and its
 * named constants. Each constant is read with GetStaticField from the type resolved in the static
 * constructor, then unboxed to ExpressionType. The value__ property reads and writes the boxed
 * instance held by BaseShadow. That instance comes from AttachShadow, the PrivateObject
 * constructor or the parameterless constructor.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Data;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///ExpressionType 类Accessor (仅供测试类使用)。
    ///</summary>
	[ShadowingAttribute("Ixsalio.DBFramework.Gateway.ExpressionType")]
	public class ExpressionType_Accessor : BaseShadow
	{
		protected static PrivateType m_privateType;
		
		static ExpressionType_Accessor()
		{
			m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.ExpressionType");
		}
		
		public ExpressionType_Accessor(PrivateObject a) : 
				base(a)
		{
		}
		
		/// <summary>
		/// Asks PrivateObject to create an instance of the enum type with no arguments. For an enum
		/// this gives the boxed zero value.
		/// </summary>
		public ExpressionType_Accessor() : 
				base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
		{
		}
		
		public static PrivateType ShadowedType
		{
			get
			{
				return m_privateType;
			}
		}
		
		public static ExpressionType_Accessor AttachShadow(object a)
		{
			return new ExpressionType_Accessor(new PrivateObject(a, m_privateType));
		}
		
		/// <summary>
		/// value__ is the field where the runtime keeps an enum's underlying integer. SetField
		/// writes into the wrapped box, so setting 3 changes the wrapped value to 3 whether or not
		/// a named constant has that number.
		/// </summary>
		[ShadowingAttribute("value__")]
		public int value__
		{
			get
			{
				return ((int)(m_privateObject.GetField("value__")));
			}
			set
			{
				m_privateObject.SetField("value__", value);
			}
		}
		
		[ShadowingAttribute("Equal")]
		public static ExpressionType Equal
		{
			get
			{
				// Enum constants are static fields of the enum type, so each getter here reads one
				// by name. A misspelled name fails only at run time.
				return ((ExpressionType)(m_privateType.GetStaticField("Equal")));
			}
		}
		
		[ShadowingAttribute("NotEqual")]
		public static ExpressionType NotEqual
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("NotEqual")));
			}
		}
		
		[ShadowingAttribute("Greater")]
		public static ExpressionType Greater
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("Greater")));
			}
		}
		
		[ShadowingAttribute("GreaterEqual")]
		public static ExpressionType GreaterEqual
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("GreaterEqual")));
			}
		}
		
		[ShadowingAttribute("Less")]
		public static ExpressionType Less
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("Less")));
			}
		}
		
		[ShadowingAttribute("LessEqual")]
		public static ExpressionType LessEqual
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("LessEqual")));
			}
		}
		
		[ShadowingAttribute("Like")]
		public static ExpressionType Like
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("Like")));
			}
		}
		
		[ShadowingAttribute("NotLike")]
		public static ExpressionType NotLike
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("NotLike")));
			}
		}
		
		[ShadowingAttribute("In")]
		public static ExpressionType In
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("In")));
			}
		}
		
		[ShadowingAttribute("NotIn")]
		public static ExpressionType NotIn
		{
			get
			{
				return ((ExpressionType)(m_privateType.GetStaticField("NotIn")));
			}
		}
	}
}

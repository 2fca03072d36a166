/*
 * Lets tests reach private state and static helpers of OneToManyAssociationAttribute through
 * reflection. Instance members work on the attribute object wrapped by AttachShadow or the
 * constructor. Static members, including the implicit conversion to AssociationAttribute, go
 * through the PrivateType built once in the static constructor. Both the backing fields and the
 * matching properties are exposed: the fields are read and written directly, while the properties
 * call the accessor methods, so any logic in those accessors runs only on the property path.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///OneToManyAssociationAttribute 类Accessor (仅供测试类使用)。
    ///</summary>
	[ShadowingAttribute("Ixsalio.DBFramework.Gateway.OneToManyAssociationAttribute")]
	public class OneToManyAssociationAttribute_Accessor : BaseShadow
	{
		protected static PrivateType m_privateType;
		
		static OneToManyAssociationAttribute_Accessor()
		{
			m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.OneToManyAssociationAttribute");
		}
		
		public OneToManyAssociationAttribute_Accessor(PrivateObject a) : 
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
		
		public static OneToManyAssociationAttribute_Accessor AttachShadow(object a)
		{
			return new OneToManyAssociationAttribute_Accessor(new PrivateObject(a, m_privateType));
		}
		
		/// <summary>
		/// C# compiles an implicit conversion operator to a static method named op_Implicit and
		/// marks it SpecialName. That is why it is found here by that name and its parameter type.
		/// </summary>
		[ShadowingAttribute("op_Implicit@1")]
		[SpecialName()]
		public static AssociationAttribute op_Implicit(OneToManyAssociationAttribute oneToManyAssociation)
		{
			return ((AssociationAttribute)(m_privateType.InvokeStatic("op_Implicit", new Type[] {
								typeof(OneToManyAssociationAttribute)}, new object[] {
								oneToManyAssociation})));
		}
		
		/// <summary>
		/// Takes the same single OneToManyAssociationAttribute argument as op_Implicit but calls
		/// the separately named method.
		/// </summary>
		[ShadowingAttribute("ToAssociationAttribute@1")]
		public static AssociationAttribute ToAssociationAttribute(OneToManyAssociationAttribute oneToManyAssociation)
		{
			return ((AssociationAttribute)(m_privateType.InvokeStatic("ToAssociationAttribute", new Type[] {
								typeof(OneToManyAssociationAttribute)}, new object[] {
								oneToManyAssociation})));
		}
		
		/// <summary>
		/// SetField writes the field without going through set_ElementType, so whatever that setter
		/// does is skipped.
		/// </summary>
		[ShadowingAttribute("_elementType")]
		public Type _elementType
		{
			get
			{
				return ((Type)(m_privateObject.GetField("_elementType")));
			}
			set
			{
				m_privateObject.SetField("_elementType", value);
			}
		}
		
		[ShadowingAttribute("_resultOrder")]
		public string _resultOrder
		{
			get
			{
				return ((string)(m_privateObject.GetField("_resultOrder")));
			}
			set
			{
				m_privateObject.SetField("_resultOrder", value);
			}
		}
		
		[ShadowingAttribute("_resultFilter")]
		public string _resultFilter
		{
			get
			{
				return ((string)(m_privateObject.GetField("_resultFilter")));
			}
			set
			{
				m_privateObject.SetField("_resultFilter", value);
			}
		}
		
		/// <summary>
		/// The property is static, so it is read with InvokeStatic and needs no wrapped instance.
		/// </summary>
		[ShadowingAttribute("AssociationType")]
		public static AssociationType AssociationType
		{
			[ShadowingAttribute("get_AssociationType@0")]
			get
			{
				return ((AssociationType)(m_privateType.InvokeStatic("get_AssociationType", new Type[0], new object[0])));
			}
		}
		
		[ShadowingAttribute("ElementType")]
		public Type ElementType
		{
			[ShadowingAttribute("get_ElementType@0")]
			get
			{
				return ((Type)(m_privateObject.Invoke("get_ElementType", new Type[0], new object[0])));
			}
			[ShadowingAttribute("set_ElementType@1")]
			set
			{
				// Calls the setter method itself, so the target's own setter code runs, unlike
				// assigning _elementType directly.
				m_privateObject.Invoke("set_ElementType", new Type[] {
							typeof(Type)}, new object[] {
							value});
			}
		}
		
		[ShadowingAttribute("ResultFilter")]
		public string ResultFilter
		{
			[ShadowingAttribute("get_ResultFilter@0")]
			get
			{
				return ((string)(m_privateObject.Invoke("get_ResultFilter", new Type[0], new object[0])));
			}
			// Passing typeof(string) selects the setter even when value is null, because the type
			// cannot be taken from a null argument.
			[ShadowingAttribute("set_ResultFilter@1")]
			set
			{
				m_privateObject.Invoke("set_ResultFilter", new Type[] {
							typeof(string)}, new object[] {
							value});
			}
		}
		
		[ShadowingAttribute("ResultOrder")]
		public string ResultOrder
		{
			[ShadowingAttribute("get_ResultOrder@0")]
			get
			{
				return ((string)(m_privateObject.Invoke("get_ResultOrder", new Type[0], new object[0])));
			}
			[ShadowingAttribute("set_ResultOrder@1")]
			set
			{
				m_privateObject.Invoke("set_ResultOrder", new Type[] {
							typeof(string)}, new object[] {
							value});
			}
		}
	}
}

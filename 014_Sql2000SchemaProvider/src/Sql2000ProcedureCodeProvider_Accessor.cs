namespace Sql2000SchemaProvider
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sql2000SchemaProvider;
using System;

/// <summary>
/// Accessor that reaches the non-public members of Sql2000ProcedureCodeProvider by reflection.
/// </summary>
[ShadowingAttribute("Sql2000SchemaProvider.Sql2000ProcedureCodeProvider")]
public class Sql2000ProcedureCodeProvider_Accessor : BaseShadow
{
	
	protected static PrivateType m_privateType;

	/// <summary>
	/// Initializes static members of the Sql2000ProcedureCodeProvider_Accessor class.
	/// </summary>
	static Sql2000ProcedureCodeProvider_Accessor()
	{
		// Bound by the full display name of the plug-in assembly, which must match the built
		// version.
		m_privateType = new PrivateType("Sql2000SchemaProvider, Version=1.1.0.1, Culture=neutral, PublicKeyToken=null", "Sql2000SchemaProvider.Sql2000ProcedureCodeProvider");
	}
	
	/// <summary>
	/// Initializes a new instance of the Sql2000ProcedureCodeProvider_Accessor class that can access
	/// members of the shadowed type that have the specified signature, or
	/// initializes the Sql2000ProcedureCodeProvider_Accessor class so that it references the
	/// specified object.
	/// </summary>
	/// <param name="obj">An object that contains an instance of the Sql2000ProcedureCodeProvider class that is to be accessed.</param>
	public Sql2000ProcedureCodeProvider_Accessor(PrivateObject obj) : 
			base(obj)
	{
	}
	
	/// <summary>
	/// Exposes the reflected type for reaching static members of the provider.
	/// </summary>
	public static PrivateType ShadowedType
	{
		get
		{
			return m_privateType;
		}
	}

	/// <summary>
	/// obj must be a Sql2000ProcedureCodeProvider instance for member binding to succeed.
	/// </summary>
	public static Sql2000ProcedureCodeProvider_Accessor AttachShadow(object obj)
	{
		return new Sql2000ProcedureCodeProvider_Accessor(new PrivateObject(obj, m_privateType));
	}

	/// <summary>
	/// Converts to parameter name to Name of the property.
	/// </summary>
	/// <param name="parameterName">Name of the parameter.</param>
	/// <returns>Name of the property</returns>
	[ShadowingAttribute("ToPropertyName@1")]
	public string ToPropertyName(string parameterName)
	{
		Type[] paramTypes = new Type[1];
		object[] paramValues = new object[1];
		// The string type is named explicitly so a null parameter name still selects this
		// overload.
		paramTypes[0] = typeof(string);
		paramValues[0] = parameterName;
		return ((string)(m_privateObject.Invoke("ToPropertyName", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Maps the name of the class.
	/// </summary>
	/// <param name="name">The name.</param>
	[ShadowingAttribute("MapClassName@1")]
	public string MapClassName(string name)
	{
		Type[] paramTypes = new Type[1];
		object[] paramValues = new object[1];
		paramTypes[0] = typeof(string);
		paramValues[0] = name;
		return ((string)(m_privateObject.Invoke("MapClassName", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Calls the real type mapping with the database type name as given; the result is whatever C#
	/// type name the provider returns.
	/// </summary>
	[ShadowingAttribute("DBTypeToCSType@1")]
	public string DBTypeToCSType(string dbType)
	{
		Type[] paramTypes = new Type[1];
		object[] paramValues = new object[1];
		// The string type is named so a null dbType still resolves to this signature.
		paramTypes[0] = typeof(string);
		paramValues[0] = dbType;
		return ((string)(m_privateObject.Invoke("DBTypeToCSType", paramTypes, paramValues)));
	}
}
}

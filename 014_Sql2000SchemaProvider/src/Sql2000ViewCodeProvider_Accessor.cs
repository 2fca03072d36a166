namespace Sql2000SchemaProvider
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sql2000SchemaProvider;
using System;

/// <summary>
/// Accessor that reaches the non-public members of Sql2000ViewCodeProvider by reflection.
/// </summary>
[ShadowingAttribute("Sql2000SchemaProvider.Sql2000ViewCodeProvider")]
public class Sql2000ViewCodeProvider_Accessor : BaseShadow
{
	
	protected static PrivateType m_privateType;

	/// <summary>
	/// Initializes static members of the Sql2000ViewCodeProvider_Accessor class.
	/// </summary>
	static Sql2000ViewCodeProvider_Accessor()
	{
		// Bound by the full display name of the plug-in assembly, which must match the built
		// version.
		m_privateType = new PrivateType("Sql2000SchemaProvider, Version=1.1.0.1, Culture=neutral, PublicKeyToken=null", "Sql2000SchemaProvider.Sql2000ViewCodeProvider");
	}
	
	/// <summary>
	/// Initializes a new instance of the Sql2000ViewCodeProvider_Accessor class that can access
	/// members of the shadowed type that have the specified signature, or
	/// initializes the Sql2000ViewCodeProvider_Accessor class so that it references the
	/// specified object.
	/// </summary>
	/// <param name="obj">An object that contains an instance of the Sql2000ViewCodeProvider class that is to be accessed.</param>
	public Sql2000ViewCodeProvider_Accessor(PrivateObject obj) : 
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
	/// obj must be a Sql2000ViewCodeProvider instance for member binding to succeed.
	/// </summary>
	public static Sql2000ViewCodeProvider_Accessor AttachShadow(object obj)
	{
		return new Sql2000ViewCodeProvider_Accessor(new PrivateObject(obj, m_privateType));
	}

	/// <summary>
	/// Converts to Column name to Name of the property.
	/// </summary>
	/// <param name="columnName">Name of the column.</param>
	/// <returns>Name of the property</returns>
	[ShadowingAttribute("ToPropertyName@1")]
	public string ToPropertyName(string columnName)
	{
		Type[] paramTypes = new Type[1];
		object[] paramValues = new object[1];
		// The string type is named explicitly so a null column name still selects this overload.
		paramTypes[0] = typeof(string);
		paramValues[0] = columnName;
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
		// The string type is named so a null name still resolves to this overload by signature.
		paramTypes[0] = typeof(string);
		paramValues[0] = name;
		return ((string)(m_privateObject.Invoke("MapClassName", paramTypes, paramValues)));
	}
}
}

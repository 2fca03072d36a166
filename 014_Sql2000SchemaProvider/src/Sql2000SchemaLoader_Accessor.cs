namespace Sql2000SchemaProvider
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sql2000SchemaProvider;
using System;
using System.Data;

/// <summary>
/// Accessor that reaches the non-public members of Sql2000SchemaLoader by reflection, so tests can
/// call them as if they were public.
/// </summary>
[ShadowingAttribute("Sql2000SchemaProvider.Sql2000SchemaLoader")]
public class Sql2000SchemaLoader_Accessor : BaseShadow
{
	
	/// <summary>
	/// Shared by every accessor instance, since all of them shadow the same type.
	/// </summary>
	protected static PrivateType m_privateType;

	/// <summary>
	/// Initializes static members of the Sql2000SchemaLoader_Accessor class.
	/// </summary>
	static Sql2000SchemaLoader_Accessor()
	{
		// The assembly is found by its full display name, so changing the plug-in's assembly
		// version or name breaks every accessor until this string is updated.
		m_privateType = new PrivateType("Sql2000SchemaProvider, Version=1.1.0.1, Culture=neutral, PublicKeyToken=null", "Sql2000SchemaProvider.Sql2000SchemaLoader");
	}
	
	/// <summary>
	/// Initializes a new instance of the Sql2000SchemaLoader_Accessor class that can access
	/// members of the shadowed type that have the specified signature, or
	/// initializes the Sql2000SchemaLoader_Accessor class so that it references the
	/// specified object.
	/// </summary>
	/// <param name="obj">An object that contains an instance of the Sql2000SchemaLoader class that is to be accessed.</param>
	public Sql2000SchemaLoader_Accessor(PrivateObject obj) : 
			base(obj)
	{
	}
	
	/// <summary>
	/// Exposes the reflected type so tests can reach static members of the shadowed class.
	/// </summary>
	public static PrivateType ShadowedType
	{
		get
		{
			return m_privateType;
		}
	}

	/// <summary>
	/// Wraps an existing instance; obj must be a Sql2000SchemaLoader, or the PrivateObject cannot
	/// bind members of m_privateType to it.
	/// </summary>
	public static Sql2000SchemaLoader_Accessor AttachShadow(object obj)
	{
		return new Sql2000SchemaLoader_Accessor(new PrivateObject(obj, m_privateType));
	}

	/// <summary>
	/// Gets or sets the connection string.
	/// </summary>
	/// <value>The connection string.</value>
	[ShadowingAttribute("ConnectionString")]
	public string ConnectionString
	{
		
		// The "@0" suffix records the parameter count, which tells the getter apart from the
		// setter of the same property.
		[ShadowingAttribute("get_ConnectionString@0")]
		get
		{
			// Empty arrays select the parameterless overload; Invoke matches by both name and the
			// parameter types given here.
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_ConnectionString", paramTypes, paramValues)));
		}
		
		
		[ShadowingAttribute("set_ConnectionString@1")]
		set
		{
			// The parameter type must be given explicitly, because a null value carries no runtime
			// type to match an overload by.
			Type[] paramTypes = new Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(string);
			paramValues[0] = value;
			m_privateObject.Invoke("set_ConnectionString", paramTypes, paramValues);
		}
	}
	
	/// <summary>
	/// Gets the foreign key table.
	/// </summary>
	[ShadowingAttribute("GetForeignKeyTable@0")]
	public DataTable GetForeignKeyTable()
	{
		// Failures inside the target method surface from Invoke, not from this wrapper.
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataTable)(m_privateObject.Invoke("GetForeignKeyTable", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Gets the identity table.
	/// </summary>
	[ShadowingAttribute("GetIdentityTable@0")]
	public DataTable GetIdentityTable()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataTable)(m_privateObject.Invoke("GetIdentityTable", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Gets the primary key table.
	/// </summary>
	[ShadowingAttribute("GetPrimaryKeyTable@0")]
	public DataTable GetPrimaryKeyTable()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataTable)(m_privateObject.Invoke("GetPrimaryKeyTable", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Gets the table names.
	/// </summary>
	[ShadowingAttribute("GetTableNames@0")]
	public DataTable GetTableNames()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataTable)(m_privateObject.Invoke("GetTableNames", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Gets the view names table.
	/// </summary>
	[ShadowingAttribute("GetViewNames@0")]
	public DataTable GetViewNames()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataTable)(m_privateObject.Invoke("GetViewNames", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Gets the procedure parameter table.
	/// </summary>
	[ShadowingAttribute("GetProcedureParameterTable@0")]
	public DataTable GetProcedureParameterTable()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataTable)(m_privateObject.Invoke("GetProcedureParameterTable", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Loads the table schemas.
	/// </summary>
	[ShadowingAttribute("LoadTableSchemas@0")]
	public DataSet LoadTableSchemas()
	{
		// The empty type array keeps this call on the parameterless overload, not on
		// LoadTableSchemas(bool).
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataSet)(m_privateObject.Invoke("LoadTableSchemas", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Loads the view schemas.
	/// </summary>
	[ShadowingAttribute("LoadViewSchemas@0")]
	public DataSet LoadViewSchemas()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		return ((DataSet)(m_privateObject.Invoke("LoadViewSchemas", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Loads the table schemas.
	/// </summary>
	/// <param name="isTable">if set to <c>true</c> [is table].</param>
	[ShadowingAttribute("LoadTableSchemas@1")]
	public System.Data.DataSet LoadTableSchemas(bool isTable)
	{
		// typeof(bool) selects the one-argument overload of LoadTableSchemas; without it the
		// parameterless one would be ambiguous by name.
		Type[] paramTypes = new Type[1];
		object[] paramValues = new object[1];
		paramTypes[0] = typeof(bool);
		paramValues[0] = isTable;
		return ((DataSet)(m_privateObject.Invoke("LoadTableSchemas", paramTypes, paramValues)));
	}
	
	/// <summary>
	/// Shows the about box.
	/// </summary>
	[ShadowingAttribute("ShowAboutBox@0")]
	public void ShowAboutBox()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		// Runs the real about box on the calling thread, so a test calling this needs a UI-capable
		// thread.
		m_privateObject.Invoke("ShowAboutBox", paramTypes, paramValues);
	}
	
	/// <summary>
	/// Reads and writes the private field directly, so tests can swap in their own IDatabase before
	/// calling loader methods.
	/// </summary>
	[ShadowingAttribute("_database")]
	public Ixsalio.DBFramework.IDatabase _database
	{
		get
		{
			return ((Ixsalio.DBFramework.IDatabase)(m_privateObject.GetField("_database")));
		}
		set
		{
			m_privateObject.SetField("_database", value);
		}
	}
}
}

namespace Sql2000SchemaProvider
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sql2000SchemaProvider;
using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Accessor that reaches the non-public members of the about box form by reflection.
/// </summary>
[ShadowingAttribute("Sql2000SchemaProvider.Sql2000AboutBox")]
public class Sql2000AboutBox_Accessor : BaseShadow
{
	
	protected static PrivateType m_privateType;

	/// <summary>
	/// Initializes static members of the Sql2000AboutBox_Accessor class.
	/// </summary>
	static Sql2000AboutBox_Accessor()
	{
		// The assembly is bound by its full display name, so it must match the built plug-in
		// version exactly.
		m_privateType = new PrivateType("Sql2000SchemaProvider, Version=1.1.0.1, Culture=neutral, PublicKeyToken=null", "Sql2000SchemaProvider.Sql2000AboutBox");
	}
	
	/// <summary>
	/// Initializes a new instance of the Sql2000AboutBox_Accessor class that can access
	/// members of the shadowed type that have the specified signature, or
	/// initializes the Sql2000AboutBox_Accessor class so that it references the
	/// specified object.
	/// </summary>
	/// <param name="obj">An object that contains an instance of the Sql2000AboutBox class that is to be accessed.</param>
	public Sql2000AboutBox_Accessor(PrivateObject obj) : 
			base(obj)
	{
	}
	
	/// <summary>
	/// Exposes the reflected type for reaching static members of the form.
	/// </summary>
	public static PrivateType ShadowedType
	{
		get
		{
			return m_privateType;
		}
	}

	/// <summary>
	/// obj must be a Sql2000AboutBox instance, or member binding through m_privateType fails.
	/// </summary>
	public static Sql2000AboutBox_Accessor AttachShadow(object obj)
	{
		return new Sql2000AboutBox_Accessor(new PrivateObject(obj, m_privateType));
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	[ShadowingAttribute("Dispose@1")]
	public void Dispose(bool disposing)
	{
		// The bool parameter type is named so Invoke picks Dispose(bool) and not the parameterless
		// Dispose.
		Type[] paramTypes = new Type[1];
		object[] paramValues = new object[1];
		paramTypes[0] = typeof(bool);
		paramValues[0] = disposing;
		// Disposes the real form's controls; the control accessors below return disposed objects
		// after a call with true.
		m_privateObject.Invoke("Dispose", paramTypes, paramValues);
	}
	
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	[ShadowingAttribute("InitializeComponent@0")]
	public void InitializeComponent()
	{
		Type[] paramTypes = new Type[0];
		object[] paramValues = new object[0];
		m_privateObject.Invoke("InitializeComponent", paramTypes, paramValues);
	}
	
	/// <summary>
	/// Gets the assembly title.
	/// </summary>
	/// <value>The assembly title.</value>
	[ShadowingAttribute("AssemblyTitle")]
	public string AssemblyTitle
	{
		// These getters run the real property code on the form and return whatever text it
		// computes, so results depend on the plug-in assembly's attributes.
		[ShadowingAttribute("get_AssemblyTitle@0")]
		get
		{
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_AssemblyTitle", paramTypes, paramValues)));
		}
	}
	
	/// <summary>
	/// Gets the assembly version.
	/// </summary>
	/// <value>The assembly version.</value>
	[ShadowingAttribute("AssemblyVersion")]
	public string AssemblyVersion
	{
		[ShadowingAttribute("get_AssemblyVersion@0")]
		get
		{
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_AssemblyVersion", paramTypes, paramValues)));
		}
	}
	
	/// <summary>
	/// Gets the description about the assembly.
	/// </summary>
	/// <value>The assembly description.</value>
	[ShadowingAttribute("AssemblyDescription")]
	public string AssemblyDescription
	{
		[ShadowingAttribute("get_AssemblyDescription@0")]
		get
		{
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_AssemblyDescription", paramTypes, paramValues)));
		}
	}
	
	/// <summary>
	/// Gets the assembly product.
	/// </summary>
	/// <value>The assembly product.</value>
	[ShadowingAttribute("AssemblyProduct")]
	public string AssemblyProduct
	{
		[ShadowingAttribute("get_AssemblyProduct@0")]
		get
		{
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_AssemblyProduct", paramTypes, paramValues)));
		}
	}
	
	/// <summary>
	/// Gets the assembly copyright.
	/// </summary>
	/// <value>The assembly copyright.</value>
	[ShadowingAttribute("AssemblyCopyright")]
	public string AssemblyCopyright
	{
		[ShadowingAttribute("get_AssemblyCopyright@0")]
		get
		{
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_AssemblyCopyright", paramTypes, paramValues)));
		}
	}
	
	/// <summary>
	/// Gets the assembly company.
	/// </summary>
	/// <value>The assembly company.</value>
	[ShadowingAttribute("AssemblyCompany")]
	public string AssemblyCompany
	{
		[ShadowingAttribute("get_AssemblyCompany@0")]
		get
		{
			Type[] paramTypes = new Type[0];
			object[] paramValues = new object[0];
			return ((string)(m_privateObject.Invoke("get_AssemblyCompany", paramTypes, paramValues)));
		}
	}
	
	/// <summary>
	/// Container of the form's components; replacing it changes what Dispose releases.
	/// </summary>
	[ShadowingAttribute("components")]
	public System.ComponentModel.IContainer components
	{
		get
		{
			return ((System.ComponentModel.IContainer)(m_privateObject.GetField("components")));
		}
		set
		{
			m_privateObject.SetField("components", value);
		}
	}
	
	/// <summary>
	/// The control fields below hold the form's own control instances; setting one replaces the
	/// field only, not the control already placed on the form.
	/// </summary>
	[ShadowingAttribute("tableLayoutPanel")]
	public System.Windows.Forms.TableLayoutPanel tableLayoutPanel
	{
		get
		{
			return ((System.Windows.Forms.TableLayoutPanel)(m_privateObject.GetField("tableLayoutPanel")));
		}
		set
		{
			m_privateObject.SetField("tableLayoutPanel", value);
		}
	}
	
	[ShadowingAttribute("logoPictureBox")]
	public System.Windows.Forms.PictureBox logoPictureBox
	{
		get
		{
			return ((System.Windows.Forms.PictureBox)(m_privateObject.GetField("logoPictureBox")));
		}
		set
		{
			m_privateObject.SetField("logoPictureBox", value);
		}
	}
	
	[ShadowingAttribute("labelProductName")]
	public System.Windows.Forms.Label labelProductName
	{
		get
		{
			return ((System.Windows.Forms.Label)(m_privateObject.GetField("labelProductName")));
		}
		set
		{
			m_privateObject.SetField("labelProductName", value);
		}
	}
	
	[ShadowingAttribute("labelVersion")]
	public System.Windows.Forms.Label labelVersion
	{
		get
		{
			return ((System.Windows.Forms.Label)(m_privateObject.GetField("labelVersion")));
		}
		set
		{
			m_privateObject.SetField("labelVersion", value);
		}
	}
	
	[ShadowingAttribute("labelCopyright")]
	public System.Windows.Forms.Label labelCopyright
	{
		get
		{
			return ((System.Windows.Forms.Label)(m_privateObject.GetField("labelCopyright")));
		}
		set
		{
			m_privateObject.SetField("labelCopyright", value);
		}
	}
	
	[ShadowingAttribute("labelCompanyName")]
	public System.Windows.Forms.Label labelCompanyName
	{
		get
		{
			return ((System.Windows.Forms.Label)(m_privateObject.GetField("labelCompanyName")));
		}
		set
		{
			m_privateObject.SetField("labelCompanyName", value);
		}
	}
	
	[ShadowingAttribute("textBoxDescription")]
	public System.Windows.Forms.TextBox textBoxDescription
	{
		get
		{
			return ((System.Windows.Forms.TextBox)(m_privateObject.GetField("textBoxDescription")));
		}
		set
		{
			m_privateObject.SetField("textBoxDescription", value);
		}
	}
	
	/// <summary>
	/// Read from the form, so a test can inspect or click the same button instance the user sees.
	/// </summary>
	[ShadowingAttribute("okButton")]
	public System.Windows.Forms.Button okButton
	{
		get
		{
			return ((System.Windows.Forms.Button)(m_privateObject.GetField("okButton")));
		}
		set
		{
			m_privateObject.SetField("okButton", value);
		}
	}
}
}

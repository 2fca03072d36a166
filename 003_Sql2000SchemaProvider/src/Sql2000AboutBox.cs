using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Sql2000SchemaProvider
{
    /// <summary>
    /// The plug-in's about box: title, version, description, product, copyright and company of
    /// this assembly.
    /// </summary>
    partial class Sql2000AboutBox : Form
    {
        public Sql2000AboutBox()
        {
            InitializeComponent();
            this.Text = String.Format("About {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("Version {0}", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.textBoxDescription.Text = AssemblyDescription;
        }

        #region Assembly Attribute Accessors

        /// <summary>
        /// Gets the assembly title.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                AssemblyTitleAttribute attribute = GetAttribute<AssemblyTitleAttribute>();
                if (attribute != null && attribute.Title != "")
                {
                    return attribute.Title;
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Gets the assembly version.
        /// </summary>
        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Gets the description about the assembly.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                AssemblyDescriptionAttribute attribute = GetAttribute<AssemblyDescriptionAttribute>();
                return attribute == null ? "" : attribute.Description;
            }
        }

        /// <summary>
        /// Gets the assembly product.
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                AssemblyProductAttribute attribute = GetAttribute<AssemblyProductAttribute>();
                return attribute == null ? "" : attribute.Product;
            }
        }

        /// <summary>
        /// Gets the assembly copyright.
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                AssemblyCopyrightAttribute attribute = GetAttribute<AssemblyCopyrightAttribute>();
                return attribute == null ? "" : attribute.Copyright;
            }
        }

        /// <summary>
        /// Gets the assembly company.
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                AssemblyCompanyAttribute attribute = GetAttribute<AssemblyCompanyAttribute>();
                return attribute == null ? "" : attribute.Company;
            }
        }

        /// <summary>
        /// The first attribute of the given type on this assembly, or null.
        /// </summary>
        private static T GetAttribute<T>() where T : Attribute
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
            return attributes.Length == 0 ? null : (T)attributes[0];
        }

        #endregion
    }
}

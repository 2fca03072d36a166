/*
 * A Windows form that turns a database schema into class files. On load it lists the plug-in
 * files, the saved data sources and the template files, and choosing a plug-in fills the schema
 * loader and the three code providers. Load schema reads tables, views, keys and procedure
 * parameters into fields and fills the three tick lists. Generate then substitutes the
 * placeholders of the chosen template, once per ticked name, and writes each result to a file.
 * Calls depend on order: LoadSchema needs a loaded plug-in, and Generate needs both the providers
 * and the schema fields that LoadSchema set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using SchemaProvider;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    /// <summary>
    /// Picks a schema provider plug-in and a data source, loads the schema and writes one class
    /// file per ticked table, view or procedure.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The plug-in folder beside the executable; it holds the schema provider plug-ins only.
        /// </summary>
        private static readonly string PluginDir = Path.Combine(Application.StartupPath, "Plugins");

        /// <summary>
        /// These are the same objects that are listed in cboDataSource, so editing one through the
        /// combo changes the list that btnSave writes back.
        /// </summary>
        private List<DataSource> _dataSources;
        /// <summary>
        /// The four plug-in fields are set together by LoadPlugin and are all replaced when another
        /// plug-in is chosen.
        /// </summary>
        private ISchemaLoader _schemaLoader;
        private IProcedureCodeProvider _procedureCodeProvider;
        private ITableCodeProvider _tableCodeProvider;
        private IViewCodeProvider _viewCodeProvider;
        /// <summary>
        /// Holds one DataTable per table, named by the table name; Generate looks up the ticked
        /// name here.
        /// </summary>
        private DataSet _tableSchemas;
        private DataSet _viewSchemas;
        /// <summary>
        /// Maps a table name to its identity column. _primaryKeys below does the same for the
        /// primary key column.
        /// </summary>
        private Dictionary<string, string> _identities;
        private Dictionary<string, string> _primaryKeys;
        /// <summary>
        /// Maps a table name to its foreign keys. A table without foreign keys may be absent, and
        /// Generate then uses an empty list.
        /// </summary>
        private Dictionary<string, List<ForeignKey>> _foreignKeys;
        /// <summary>
        /// A flat list of the parameters of all procedures, each carrying its procedure name.
        /// </summary>
        private List<ProcedureParameter> _procedureParameters;

        public MainForm()
        {
            // Besides building the controls, this wires the Load and the SelectedIndexChanged
            // handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the schema loader and code providers of the plug-in file.
        /// </summary>
        public void LoadPlugin(string filePath)
        {
            // The out arguments overwrite all four plug-in fields in one call.
            PluginManager.LoadSchemaProviderPlugin(filePath, out _schemaLoader, out _procedureCodeProvider, out _tableCodeProvider, out _viewCodeProvider);
        }

        /// <summary>
        /// Reads tables, views, keys and procedure parameters through the plug-in's schema loader
        /// and lists the tables, views and procedures to tick.
        /// </summary>
        public void LoadSchema(string connectionString)
        {
            // The connection string is set first because every Load and List call below reads it.
            _schemaLoader.ConnectionString = connectionString;
            _tableSchemas = _schemaLoader.LoadTableSchemas();
            _viewSchemas = _schemaLoader.LoadViewSchemas();
            _identities = _schemaLoader.ListIdentities();
            _primaryKeys = _schemaLoader.ListPrimaryKeys();
            _foreignKeys = _schemaLoader.ListForeignKeys();
            _procedureParameters = _schemaLoader.ListProcedureParameters();

            // Each list is cleared before it is refilled, so loading again does not add
            // duplicates, but earlier ticks are lost.
            clbTables.Items.Clear();
            foreach (DataTable table in _tableSchemas.Tables)
            {
                clbTables.Items.Add(table.TableName);
            }
            clbViews.Items.Clear();
            foreach (DataTable view in _viewSchemas.Tables)
            {
                clbViews.Items.Add(view.TableName);
            }
            // There is no list of procedure names: they are the distinct names of the parameters.
            clbProcedures.Items.Clear();
            foreach (ProcedureParameter parameter in _procedureParameters)
            {
                // Keeps the order in which names are first seen. For example, the parameters (P1,
                // a), (P1, b), (P2, x) give the list P1, P2.
                if (!clbProcedures.Items.Contains(parameter.ProcedureName))
                {
                    clbProcedures.Items.Add(parameter.ProcedureName);
                }
            }
        }

        /// <summary>
        /// Fills the template with the code blocks of the table (option.IsTable), view or procedure
        /// and writes them to &lt;MapClassName&gt;.cs in the output folder.
        /// </summary>
        /// <returns>The path of the file written.</returns>
        public string Generate(string name, bool isProcedure, CodeOption option, string outputDir)
        {
            // The shared interface is used after the branch for the class name, the class
            // attribute and the base class.
            ICodeProvider codeProvider;
            string memberVariablesBlock;
            string propertiesBlock;
            // isProcedure is tested first, so option.IsTable is ignored for procedures.
            if (isProcedure)
            {
                codeProvider = _procedureCodeProvider;
                memberVariablesBlock = _procedureCodeProvider.MapMemberVariablesBlock(name, _procedureParameters);
                propertiesBlock = _procedureCodeProvider.MapPropertiesBlock(name, _procedureParameters);
            }
            else if (option.IsTable)
            {
                DataColumnCollection columns = _tableSchemas.Tables[name].Columns;
                string identityColumnName;
                string primaryKeyColumnName;
                List<ForeignKey> foreignKeys;
                // When the table has no entry, TryGetValue leaves the column name null, and that
                // null is passed to the provider.
                _identities.TryGetValue(name, out identityColumnName);
                _primaryKeys.TryGetValue(name, out primaryKeyColumnName);
                // A missing entry becomes an empty list, so the provider always receives a list.
                if (!_foreignKeys.TryGetValue(name, out foreignKeys))
                {
                    foreignKeys = new List<ForeignKey>();
                }
                codeProvider = _tableCodeProvider;
                memberVariablesBlock = _tableCodeProvider.MapMemberVariablesBlock(columns);
                propertiesBlock = _tableCodeProvider.MapPropertiesBlock(columns, option.AddAttribute, identityColumnName, primaryKeyColumnName, foreignKeys);
            }
            else
            {
                DataColumnCollection columns = _viewSchemas.Tables[name].Columns;
                codeProvider = _viewCodeProvider;
                memberVariablesBlock = _viewCodeProvider.MapMemberVariablesBlock(columns);
                propertiesBlock = _viewCodeProvider.MapPropertiesBlock(columns, option.AddAttribute);
            }

            // The class name is computed once because it fills $ClassName$ and also names the
            // output file.
            string className = codeProvider.MapClassName(name);
            // The providers end each property with a stray "\r"; dropping every "\r" leaves plain
            // line ends.
            string code = File.ReadAllText(option.TemplateFile)
                .Replace("$NameSpace$", option.NameSpace)
                .Replace("$ClassAttribute$", codeProvider.MapClassAttribute(name))
                .Replace("$ClassName$", className)
                .Replace("$BaseClassName$", codeProvider.MapBaseClassName(name))
                .Replace("$MemberVariables$", memberVariablesBlock)
                .Replace("$Properties$", propertiesBlock)
                .Replace("\r", string.Empty);

            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(outputDir);
            // If MapClassName returns Customer, the file is outputDir\Customer.cs, and
            // WriteAllText overwrites any earlier file of that name.
            string filePath = Path.Combine(outputDir, className + ".cs");
            File.WriteAllText(filePath, code);
            return filePath;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Only file names are listed. Later, setting SelectedIndex to 0 raises
            // SelectedIndexChanged, which loads the first plug-in.
            cboPlugin.Items.AddRange(PluginManager.GetSchemaProviderPluginNames(PluginDir).ToArray());
            // The combo shows each DataSource by its Key, as set through DisplayMember.
            _dataSources = DataSource.Deserialize(PathConst.DataSourceFilePath);
            foreach (DataSource dataSource in _dataSources)
            {
                cboDataSource.Items.Add(dataSource);
            }
            // Only the file names are shown; btnGenerate joins the chosen name back onto
            // ModelTemplateDir.
            foreach (string templateFile in Directory.GetFiles(PathConst.ModelTemplateDir))
            {
                cboTemplate.Items.Add(Path.GetFileName(templateFile));
            }
            // The configured connection string is shown at first; choosing a data source replaces
            // it.
            txtConnectionString.Text = ConfigManager.GetConnectionString();
            // Setting SelectedIndex on an empty combo would throw, hence the count checks.
            if (cboPlugin.Items.Count > 0)
            {
                cboPlugin.SelectedIndex = 0;
            }
            if (cboTemplate.Items.Count > 0)
            {
                cboTemplate.SelectedIndex = 0;
            }
        }

        private void cboPlugin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is the chosen plug-in file name, which is joined back onto the
            // plug-in folder.
            LoadPlugin(Path.Combine(PluginDir, cboPlugin.Text));
        }

        private void cboDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtConnectionString.Text = ((DataSource)cboDataSource.SelectedItem).ConnectionString;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The typed or chosen combo text is matched against Key. An unknown key adds a new
            // data source to both the list and the combo.
            DataSource dataSource = _dataSources.Find(item => item.Key == cboDataSource.Text);
            if (dataSource == null)
            {
                dataSource = new DataSource();
                dataSource.Key = cboDataSource.Text;
                _dataSources.Add(dataSource);
                cboDataSource.Items.Add(dataSource);
            }
            dataSource.ConnectionString = txtConnectionString.Text;
            // The whole list is written each time, replacing the earlier file.
            DataSource.Serialize(PathConst.DataSourceFilePath, _dataSources.ToArray());
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadSchema(txtConnectionString.Text);
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            _schemaLoader.ShowAboutBox();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // One option object is shared by all three loops; only IsTable is switched between the
            // tables and the views.
            CodeOption option = new CodeOption();
            option.NameSpace = txtNameSpace.Text;
            option.AddAttribute = chkAddAttribute.Checked;
            option.TemplateFile = Path.Combine(PathConst.ModelTemplateDir, cboTemplate.Text);

            int count = 0;
            option.IsTable = true;
            foreach (string name in clbTables.CheckedItems)
            {
                Generate(name, false, option, PathConst.OutputDir);
                count++;
            }
            option.IsTable = false;
            foreach (string name in clbViews.CheckedItems)
            {
                Generate(name, false, option, PathConst.OutputDir);
                count++;
            }
            // IsTable is still false here, but isProcedure = true makes Generate take the
            // procedure branch.
            foreach (string name in clbProcedures.CheckedItems)
            {
                Generate(name, true, option, PathConst.OutputDir);
                count++;
            }
            // count is the number of Generate calls, which is one file per ticked item.
            MessageBox.Show(this, count + " file(s) written to " + PathConst.OutputDir, Text);
        }
    }
}

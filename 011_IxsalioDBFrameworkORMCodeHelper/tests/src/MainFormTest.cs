/*
 * Drives MainForm end to end against the SQL Server database named by ConfigManager. Each test
 * first creates its database objects over a plain SqlConnection. It then loads the schema-provider
 * plug-in from the Plugins folder beside the test assembly and calls LoadPlugin and then
 * LoadSchema on one form. The first test generates entity classes with Generate and compiles them,
 * and the second expects the schema load to throw.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.ORMCodeHelper.Tests
{
    /// <summary>
    /// The generation path of the main form against the SQL Server stand-in.
    /// </summary>
    [TestClass]
    public class MainFormTest
    {
        /// <summary>
        /// The plug-in of the Plugins folder reads a table with a foreign key, a table whose name
        /// and column need quoting, and a procedure with an output parameter; the classes written
        /// compile against Ixsalio.DBFramework.
        /// </summary>
        [TestMethod]
        public void GeneratedClassesCompile()
        {
            using (SqlConnection connection = new SqlConnection(ConfigManager.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // Objects are dropped before they are created, so the test can run again on a
                // database an earlier run left behind; OrmOrder is dropped before OrmCustomer
                // because its CustomerId references that table. [Orm Note] and its [Order] column
                // are names that must be bracketed in SQL.
                command.CommandText = "drop procedure if exists OrmAddOrder; drop table if exists OrmOrder; drop table if exists OrmCustomer; drop table if exists [Orm Note];"
                    + " create table [Orm Note] (NoteId int primary key, [Order] int);"
                    + " create table OrmCustomer (CustomerId int identity(1,1) primary key, Name nvarchar(50));"
                    + " create table OrmOrder (OrderId int identity(1,1) primary key, CustomerId int references OrmCustomer (CustomerId), OrderDate datetime, Amount decimal(10,2))";
                command.ExecuteNonQuery();
                // SQL Server requires create procedure to be the first statement of its batch, so
                // it runs in its own ExecuteNonQuery.
                command.CommandText = "create procedure OrmAddOrder @CustomerId int, @OrderId int output as begin insert into OrmOrder (CustomerId) values (@CustomerId); set @OrderId = scope_identity() end";
                command.ExecuteNonQuery();
            }
            string programDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            string pluginDir = Path.Combine(programDir, "Plugins");
            string outputDir = Path.Combine(programDir, "OrmTest");
            List<string> plugins = PluginManager.GetSchemaProviderPluginNames(pluginDir);
            // The Plugins folder must hold exactly this one plug-in, because plugins[0] is the one
            // loaded below.
            CollectionAssert.AreEqual(new[] { "Sql2000SchemaProvider.dll" }, plugins);

            string[] files;
            using (MainForm form = new MainForm())
            {
                form.LoadPlugin(Path.Combine(pluginDir, plugins[0]));
                form.LoadSchema(ConfigManager.GetConnectionString());
                CodeOption option = new CodeOption();
                option.NameSpace = "OrmTest";
                option.AddAttribute = true;
                option.IsTable = true;
                option.TemplateFile = Path.Combine(programDir, "ModelTemplate", "Default.txt");
                // The second argument is false for the two tables and true for the procedure; each
                // call returns the path of the file it wrote under outputDir, which the compile
                // step below reads.
                files = new[]
                {
                    form.Generate("OrmCustomer", false, option, outputDir),
                    form.Generate("OrmOrder", false, option, outputDir),
                    form.Generate("OrmAddOrder", true, option, outputDir),
                };
            }

            CollectionAssert.AreEqual(new[] { "OrmCustomer.cs", "OrmOrder.cs", "OrmAddOrder.cs" }, files.Select(Path.GetFileName).ToArray());
            // The generated files are built against System, System.Data and the
            // Ixsalio.DBFramework assembly beside the program. The assertion joins every compiler
            // error into its message, so a failed build shows all of them.
            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Data.dll", Path.Combine(programDir, "Ixsalio.DBFramework.dll") });
            parameters.OutputAssembly = Path.Combine(outputDir, "OrmTest.dll");
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(parameters, files);
            Assert.AreEqual(0, results.Errors.Count, string.Join("\n", results.Errors.Cast<CompilerError>()));
            // OrmOrder.CustomerId references OrmCustomer, so the generated OrmOrder class must
            // name that class as the reference type of its foreign-key column.
            StringAssert.Contains(File.ReadAllText(files[1]), "ReferenceType=typeof(OrmCustomer)");
        }

        /// <summary>
        /// A view that can no longer be read fails the load instead of ending it early in silence.
        /// </summary>
        [TestMethod]
        public void LoadSchemaReportsAViewThatCannotBeRead()
        {
            SqlConnectionStringBuilder settings = new SqlConnectionStringBuilder(ConfigManager.GetConnectionString());
            // The broken view lives in its own catalog, so it cannot affect the schema load of the
            // other test; that catalog has to exist already.
            settings.InitialCatalog = "OrmCodeHelperBrokenView";
            using (SqlConnection connection = new SqlConnection(settings.ConnectionString))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // Dropping OrmGone after the view is created leaves OrmGoneView defined over a
                // table that is gone, so reading the view fails and LoadSchema has to raise
                // CommandException.
                command.CommandText = "drop view if exists OrmGoneView; drop table if exists OrmGone;"
                    + " create table OrmGone (GoneId int primary key); create view OrmGoneView as select GoneId from OrmGone; drop table OrmGone";
                command.ExecuteNonQuery();
            }
            string pluginDir = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Plugins");
            using (MainForm form = new MainForm())
            {
                form.LoadPlugin(Path.Combine(pluginDir, "Sql2000SchemaProvider.dll"));
                Assert.ThrowsException<CommandException>(() => form.LoadSchema(settings.ConnectionString));
            }
        }
    }
}

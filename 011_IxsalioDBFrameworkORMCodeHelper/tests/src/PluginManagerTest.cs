/*
 * Builds a temporary plug-in folder holding a copy of the real schema-provider plug-in, a text
 * file, and an assembly compiled here whose base class sits in a second assembly kept in another
 * folder. Both PluginManager and CodeHelper.PluginManager must then list only the real plug-in.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using Microsoft.CSharp;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.ORMCodeHelper.Tests
{
    [TestClass]
    public class PluginManagerTest
    {
        /// <summary>
        /// Beside the plug-in, the folder holds a text file and an assembly whose base class lives
        /// in an assembly that is not there; both plug-in managers list the plug-in alone.
        /// </summary>
        [TestMethod]
        public void ScanSkipsFilesThatAreNoPlugins()
        {
            string programDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            string pluginDir = Path.Combine(Path.GetTempPath(), "OrmCodeHelperTest-Plugins");
            string baseDir = Path.Combine(Path.GetTempPath(), "OrmCodeHelperTest-Base");
            Directory.CreateDirectory(pluginDir);
            Directory.CreateDirectory(baseDir);
            File.Copy(Path.Combine(programDir, "Plugins", "Sql2000SchemaProvider.dll"), Path.Combine(pluginDir, "Sql2000SchemaProvider.dll"), true);
            File.WriteAllText(Path.Combine(pluginDir, "readme.txt"), "Plug-ins of the code helper.");
            // OrmPluginPart.dll is built against OrmPluginBase.dll, which stays in baseDir rather
            // than in the plug-in folder, so a scan that inspects its types has to skip it instead
            // of failing.
            string baseAssembly = Compile(Path.Combine(baseDir, "OrmPluginBase.dll"), "public class OrmPluginBase { }");
            Compile(Path.Combine(pluginDir, "OrmPluginPart.dll"), "public class OrmPluginPart : OrmPluginBase { }", baseAssembly);

            CollectionAssert.AreEqual(new[] { "Sql2000SchemaProvider.dll" }, PluginManager.GetSchemaProviderPluginNames(pluginDir));
            CollectionAssert.AreEqual(new[] { "Sql2000SchemaProvider.dll" }, CodeHelper.PluginManager.GetSchemaProviderPluginNames(pluginDir));
        }

        /// <summary>
        /// Compiles the source into outputAssembly with the given references. It fails the test on
        /// any compiler error and returns the output path, so the result can be passed on as a
        /// reference.
        /// </summary>
        private static string Compile(string outputAssembly, string source, params string[] references)
        {
            CompilerParameters parameters = new CompilerParameters(references);
            parameters.OutputAssembly = outputAssembly;
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            Assert.AreEqual(0, results.Errors.Count);
            return outputAssembly;
        }
    }
}

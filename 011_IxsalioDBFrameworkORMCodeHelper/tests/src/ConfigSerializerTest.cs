/*
 * Checks that DataSource.Serialize and Deserialize carry a list of data sources through an XML
 * file in the temp folder unchanged, and that reading a file that does not exist gives an empty
 * list.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.ORMCodeHelper.Tests
{
    [TestClass]
    public class ConfigSerializerTest
    {
        /// <summary>
        /// A missing file gives no data sources; saved sources read back as saved.
        /// </summary>
        [TestMethod]
        public void DataSourcesRoundTrip()
        {
            string filePath = Path.Combine(Path.GetTempPath(), "OrmCodeHelperTest-DataSource.xml");
            // Deleting first lets the empty-list check hold even when an earlier run left the file
            // behind; File.Delete does not throw for an absent file.
            File.Delete(filePath);
            Assert.AreEqual(0, DataSource.Deserialize(filePath).Count);

            DataSource dataSource = new DataSource();
            dataSource.Key = "Ffms";
            dataSource.ConnectionString = "Data Source=127.0.0.1,14330;Initial Catalog=Ffms;";
            DataSource.Serialize(filePath, new[] { dataSource });
            List<DataSource> dataSources = DataSource.Deserialize(filePath);
            Assert.AreEqual(1, dataSources.Count);
            Assert.AreEqual("Ffms", dataSources[0].Key);
            Assert.AreEqual(dataSource.ConnectionString, dataSources[0].ConnectionString);
            File.Delete(filePath);
        }
    }
}

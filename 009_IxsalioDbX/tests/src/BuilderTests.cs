/*
 * Checks the static ConnStringBuilder and ParameterBuilder for each DBMSType. ConnStringBuilder
 * keeps its settings in static properties shared by all tests, so a value set by one test stays
 * for the next. BuildLocal, for example, only sets Server and Database. ParameterBuilder is
 * checked to return the provider's parameter class, singly and in arrays.
 */
using System.Data.Common;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DbX.Tests
{
    /// <summary>
    /// ConnStringBuilder and ParameterBuilder for each DBMSType.
    /// </summary>
    [TestClass]
    public class BuilderTests
    {
        [TestMethod]
        public void BuildSqlServerOpensTheServer()
        {
            // Splits the configured connection string into its parts so the builder can rebuild it
            // from separate fields.
            SqlConnectionStringBuilder settings = new SqlConnectionStringBuilder(SqlServerXTests.ConnectionString);
            ConnStringBuilder.Server = settings.DataSource;
            ConnStringBuilder.UserName = settings.UserID;
            ConnStringBuilder.Password = settings.Password;
            ConnStringBuilder.Database = settings.InitialCatalog;
            string built = ConnStringBuilder.Build(DBMSType.SqlServer);
            // Build also keeps its result in ConnetionString, and the test expects the two to
            // match.
            Assert.AreEqual(built, ConnStringBuilder.ConnetionString);
            IDbX db = new SqlServerX();
            Assert.IsTrue(db.Open(built));
            db.Close();
            // The same fields yield the Oracle and OleDb formats; the OleDb one names the
            // SQLOLEDB.1 provider.
            StringAssert.StartsWith(ConnStringBuilder.Build(DBMSType.Oracle), "data source=" + settings.DataSource + ";");
            StringAssert.Contains(ConnStringBuilder.Build(DBMSType.OleDb), "Provider=SQLOLEDB.1");
        }

        [TestMethod]
        public void BuildLocal()
        {
            ConnStringBuilder.Server = "HOST";
            ConnStringBuilder.Database = "Shop.mdb";
            // BuildLocal uses integrated security instead of a user name and password. For OleDb,
            // Database becomes the Data Source, so a file name like Shop.mdb fits.
            StringAssert.Contains(ConnStringBuilder.BuildLocal(DBMSType.SqlServer), "integrated security=SSPI;data source=HOST;");
            StringAssert.Contains(ConnStringBuilder.BuildLocal(DBMSType.OleDb), "Data Source=Shop.mdb;");
            StringAssert.StartsWith(ConnStringBuilder.BuildLocal(DBMSType.Oracle), "data source=HOST;integrated security=");
        }

        /// <summary>
        /// A ';' in a user name or password stays inside the value and adds no keyword.
        /// </summary>
        [TestMethod]
        public void SeparatorsStayInsideValues()
        {
            ConnStringBuilder.UserName = "sa";
            // The password holds a ';' followed by a keyword. Unless it is quoted, parsing the
            // built string would read Initial Catalog=master and override the Shop set next.
            ConnStringBuilder.Password = "pa;Initial Catalog=master";
            ConnStringBuilder.Database = "Shop";
            SqlConnectionStringBuilder built = new SqlConnectionStringBuilder(ConnStringBuilder.Build(DBMSType.SqlServer));
            Assert.AreEqual("pa;Initial Catalog=master", built.Password);
            Assert.AreEqual("Shop", built.InitialCatalog);
            SqlServerX db = new SqlServerX();
            // Open with separate parts is expected to throw, but the connection string it built
            // stays on ConnectionString for the checks below.
            Assert.ThrowsException<DbException>(() => db.Open("Shop", "HOST", "sa", "pa;Provider=Other"));
            DbConnectionStringBuilder opened = new DbConnectionStringBuilder { ConnectionString = db.ConnectionString };
            // Read back under its key pwd, the password is whole, and Provider is still
            // SQLOLEDB.1, so the ";Provider=Other" inside the password added no keyword.
            Assert.AreEqual("pa;Provider=Other", opened["pwd"]);
            Assert.AreEqual("SQLOLEDB.1", opened["Provider"]);
        }

        [TestMethod]
        public void ParameterBuilderMakesTheProvidersParameters()
        {
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameter(DBMSType.SqlServer), typeof(SqlParameter));
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameter(DBMSType.Oracle), typeof(OracleParameter));
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameter(DBMSType.OleDb), typeof(OleDbParameter));
            // A DBMSType value beyond the three checked still yields a SqlParameter.
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameter((DBMSType)9), typeof(SqlParameter));
            // Index 1 checks that elements after the first also have the provider's class.
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameters(DBMSType.SqlServer, 2)[1], typeof(SqlParameter));
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameters(DBMSType.Oracle, 2)[1], typeof(OracleParameter));
            Assert.IsInstanceOfType(ParameterBuilder.BuildParameters(DBMSType.OleDb, 2)[1], typeof(OleDbParameter));
            // A count of zero gives an empty array.
            Assert.AreEqual(0, ParameterBuilder.BuildParameters((DBMSType)9, 0).Length);
        }
    }
}

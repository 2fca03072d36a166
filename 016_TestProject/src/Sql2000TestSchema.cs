using System.Data.SqlClient;
using Plugin.Tests;
using Sql2000SchemaProvider;

namespace TestProject
{
    /// <summary>
    /// The schema the Sql2000 plug-in tests load: two tables (one with an identity primary key and
    /// a foreign key, one with neither identity nor foreign key), a view and a procedure with an
    /// output parameter, created afresh on the server named by Sql2000ConnectionString.
    /// </summary>
    internal static class Sql2000TestSchema
    {
        private static bool _created;

        private static readonly string[] _statements =
        {
            "DROP VIEW IF EXISTS SchemaCustomerView",
            "DROP TABLE IF EXISTS SchemaCustomer",
            "DROP TABLE IF EXISTS SchemaCountry",
            "DROP PROCEDURE IF EXISTS SchemaCountCustomers",
            "CREATE TABLE SchemaCountry (CountryCode NCHAR(2) NOT NULL PRIMARY KEY, Name NVARCHAR(50) NULL)",
            "CREATE TABLE SchemaCustomer (CustomerId INT IDENTITY(1,1) PRIMARY KEY, customer_name NVARCHAR(50) NOT NULL, "
                + "CountryCode NCHAR(2) NULL REFERENCES SchemaCountry (CountryCode), CreatedOn DATETIME NULL)",
            "CREATE VIEW SchemaCustomerView AS SELECT CustomerId, customer_name FROM SchemaCustomer",
            "CREATE PROCEDURE SchemaCountCustomers @countryCode NCHAR(2), @total INT OUTPUT AS "
                + "SET @total = (SELECT COUNT(*) FROM SchemaCustomer WHERE CountryCode = @countryCode)"
        };

        /// <summary>
        /// Creates the schema once per test run.
        /// </summary>
        public static void Create()
        {
            if (_created)
            {
                return;
            }
            using (SqlConnection connection = new SqlConnection(ConfigManager.GetSql2000ConnectionString()))
            {
                connection.Open();
                foreach (string statement in _statements)
                {
                    using (SqlCommand command = new SqlCommand(statement, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
            _created = true;
        }

        /// <summary>
        /// A loader connected to the test schema.
        /// </summary>
        public static Sql2000SchemaLoader CreateLoader()
        {
            Create();
            Sql2000SchemaLoader loader = new Sql2000SchemaLoader();
            loader.ConnectionString = ConfigManager.GetSql2000ConnectionString();
            return loader;
        }
    }
}

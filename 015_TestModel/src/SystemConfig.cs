using System.Configuration;
using Ixsalio.DBFramework;

namespace TestModel
{
    /// <summary>
    /// Settings of the test models: SQL Server, reached through the ConnectionString app setting.
    /// </summary>
    public static class SystemConfig
    {
        /// <summary>
        /// The database type of every test model.
        /// </summary>
        public static DatabaseType DatabaseType
        {
            get { return DatabaseType.SqlServer; }
        }

        /// <summary>
        /// The ConnectionString app setting; null when it is missing.
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationSettings.AppSettings["ConnectionString"]; }
        }
    }
}

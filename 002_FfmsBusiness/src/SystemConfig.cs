/*
 * Supplies the settings the gateway classes pass to InitializeGateway: a connection string read
 * lazily from appSettings and a fixed SQL Server database type.
 */
using System;
using System.Configuration;

namespace Ffms.Business
{
    public sealed class SystemConfig
    {
        private SystemConfig()
        {
        }


        public static string ReadConfigValue(string key)
        {
            try
            {
                return ConfigurationSettings.AppSettings[key];
            }
            catch (Exception ex)
            {
                // Rethrows with the key in the message and the original exception kept as the
                // inner one.
                throw new Exception("Get key " + key + " failed.", ex);
            }
        }


        public static string ConnectionString
        {
            get
            {
                // An empty or missing value is read again on each access, since only a non-empty
                // one stays cached.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = ReadConfigValue("ConnectionString");
                }

                return _connectionString;
            }
        }


        public static Ixsalio.DBFramework.DatabaseType DatabaseType
        {
            get { return Ixsalio.DBFramework.DatabaseType.SqlServer; }
        }


        private static string _connectionString = "";
    }
}

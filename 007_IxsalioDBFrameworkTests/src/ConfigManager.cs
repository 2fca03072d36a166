/*
 * Reads named string settings from the application's appSettings through one shared static reader,
 * and the three connection-string getters each pass their own fixed key to GetConfigValue.
 */
using System.Configuration;

namespace Ixsalio.DBFramework.Tests
{
    public static class ConfigManager
    {
        #region Get ConfigurationSettings

        /// <summary>
        /// Created once when the class is first used and shared by every lookup.
        /// </summary>
        private static AppSettingsReader _appReader = new AppSettingsReader();

        public static string GetConfigValue(string key)
        {
            // AppSettingsReader.GetValue throws InvalidOperationException when the key is absent,
            // so a missing setting fails here instead of returning null.
            return (_appReader.GetValue(key , typeof(string))).ToString();
        }

        #endregion

       #region Get ConnectionString
        /// <summary>
        /// get TestModel Sql2005ConnectionString 
        /// </summary>
        public static string GetSql2005ConnectionString()
        {
            return GetConfigValue("Sql2005ConnectionString");
        }
        /// <summary>
        /// get TestModel Sql2000ConnectionString 
        /// </summary>
        public static string GetSql2000ConnectionString()
        {
            return GetConfigValue("Sql2000ConnectionString");
        }

        /// <summary>
        /// get TestModel OracleConnectionString 
        /// </summary>
        public static string GetOracleConnectionString()
        {
            return GetConfigValue("OracleConnectionString");
        }
        #endregion
    }
}

/*
 * Reads named connection strings for the tests from the application's appSettings section through
 * one shared AppSettingsReader, with each getter passing a fixed key to GetConfigValue.
 */
using System.Configuration;
namespace Plugin.Tests {
    public static class ConfigManager {

        public static string GetConfigValue(string key) {
            // AppSettingsReader.GetValue throws when the key is absent from appSettings.
            return _appReader.GetValue(key, typeof(string)).ToString();
        }

        public static string GetSql2005ConnectionString() {
            return GetConfigValue("Sql2005ConnectionString");
        }

        public static string GetSql2000ConnectionString() {
            return GetConfigValue("Sql2000ConnectionString");
        }

        public static string GetOracleConnectionString() {
            return GetConfigValue("OracleConnectionString");
        }

        private static AppSettingsReader _appReader = new AppSettingsReader();

    }
}

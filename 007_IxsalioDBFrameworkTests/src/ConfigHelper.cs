/*
 * Reads string settings from the appSettings section of the application configuration through one
 * shared AppSettingsReader. Each connection-string method passes a fixed key to GetConfigValue, so
 * all lookups share its conversion and its failure behaviour.
 */
using System.Configuration;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    /// 用以获取App.config的静态类
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every call.
        /// </summary>
        private static AppSettingsReader _appReader = new AppSettingsReader();

        /// <summary>
        /// 从.config文件指定的key中，获取value
        /// </summary>
        /// <param name="key">key-value对的key</param>
        /// <returns>value</returns>
        public static string GetConfigValue(string key)
        {
            // GetValue throws InvalidOperationException when the key is absent, so a missing
            // setting surfaces as an exception and never as null.
            return _appReader.GetValue(key, typeof(string)).ToString();
        }

        /// <summary>
        /// 获取Sql2005的连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetSql2005ConnectionString()
        {
            return GetConfigValue("Sql2005ConnectionString");
        }

        /// <summary>
        /// 获取Sql2000的连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetSql2000ConnectionString()
        {
            return GetConfigValue("Sql2000ConnectionString");
        }

        /// <summary>
        /// 获取Oracle的连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetOracleConnectionString()
        {
            return GetConfigValue("OracleConnectionString");
        }
    }
}

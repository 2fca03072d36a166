/*
 * Builds fixed file and folder paths under the application's startup folder and reads string
 * settings from the application's appSettings section. Each path joins Application.StartupPath, a
 * backslash and a fixed name once, when PathConst is first used.
 */
using System.Configuration;
using System.Windows.Forms;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    public class PathConst
    {
        public static readonly string ConfigFileName = "default.config";
        /// <summary>
        /// Keeps the configuration file name and its full path in step.
        /// </summary>
        public static readonly string ConfigFilePath = Application.StartupPath + @"\" + ConfigFileName;
        public static readonly string OutputDir = Application.StartupPath + @"\CS";
        public static readonly string ModelTemplateDir = Application.StartupPath + @"\ModelTemplate";
        public static readonly string AppTemplateDir = Application.StartupPath + @"\AppTemplate";
        public static readonly string ProjectTemplatePath = Application.StartupPath + @"\AppTemplate\Project.csproj";
        public static readonly string DataSourceFilePath = Application.StartupPath + @"\DataSource.xml";
    }

    public static class ConfigManager
    {
        #region 成员变量

        /// <summary>
        /// One shared reader serves every lookup.
        /// </summary>
        private static System.Configuration.AppSettingsReader _appReader = new System.Configuration.AppSettingsReader();
        #endregion

        #region 公共方法

        /// <summary>
        /// Reading configuration file
        /// </summary>
        public static string GetConfigValue(string key)
        {
            // AppSettingsReader.GetValue throws InvalidOperationException when the key is absent,
            // so callers get an exception rather than null.
            return _appReader.GetValue(key, typeof(string)).ToString();
        }

        /// <summary>
        /// Reading configuration connectionString
        /// </summary>
        public static string GetConnectionString()
        {
            // Uses the same lookup with the fixed key ConnectionString, so a missing entry throws
            // the same way.
            return ConfigManager.GetConfigValue("ConnectionString");
        }

        #endregion
    }
}

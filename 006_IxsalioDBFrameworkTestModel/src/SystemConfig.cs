/*
 * Supplies the database settings for the model. The database type is a fixed value. The connection
 * string is read on every access from the application setting Sql2005ConnectionString, through one
 * shared AppSettingsReader.
 */
using System.Configuration;

namespace Ixsalio.DBFramework.TestModel
{
	// This object is part of the Ixsalio.DBFramework Framework
    /// <summary>
    /// 此类为 Ixsalio.DBFramework Framework 的一部分，自动生成的代码，请勿修改。
    /// </summary>
	public static class SystemConfig
	{
	    #region 属性 DatabaseType
	    /// <summary>
	    /// 属性 DatabaseType
	    /// </summary>
		public static DatabaseType DatabaseType
		{
		    get
		    {
                // This is a constant, so changing the database kind means changing this line, not
                // the settings file.
                return DatabaseType.SqlServer;
		    }
		}
        #endregion
		
	    #region 属性 ConnectionString
	    /// <summary>
	    /// 属性 ConnectionString
	    /// </summary>
        public static string ConnectionString
		{
		    get
		    {
                return GetSql2005ConnectionString();
            }
        }
        #endregion

        #region Public Methods
        public static string GetSql2005ConnectionString()
        {
            return GetConfigValue("Sql2005ConnectionString");
        }
        #endregion

        #region Demo

        #region Private Members
        static AppSettingsReader _appReader = new AppSettingsReader();
        #endregion

        public static string GetConfigValue(string key)
        {
            // AppSettingsReader throws InvalidOperationException when the key is absent, so a
            // missing setting fails here instead of returning null.
            return _appReader.GetValue(key,typeof(string)).ToString(); 
        }
        #endregion
	}
}
#pragma warning restore 1591

/*
 * Sets up the gateway configuration for this model. The constructor gives the base factory the
 * assembly holding these classes and attaches two exception handlers. CreateDefaultConfig builds a
 * default from SystemConfig's connection string and database type, and CustomizeConfigs then moves
 * Vendor onto another database type.
 */
using System.Reflection;
using System.Data;
using Ixsalio.DBFramework.TestModel;
using Ixsalio.DBFramework.TestModel.Purchasing;
using Ixsalio.DBFramework.Gateway;
#pragma warning disable 1591
namespace Ixsalio.DBFramework.TestModel
{
	// This object is part of the Ixsalio.DBFramework Framework
    /// <summary>
    /// 此类为 Ixsalio.DBFramework Framework 的一部分，自动生成的代码，请勿修改。
    /// </summary>
	public class ModelConfigFactory: ConfigFactory
	{
	
		public  ModelConfigFactory(): base(Assembly.GetExecutingAssembly())
		{
        	ExceptionManager.OnConnectionException += this.ExceptionManager_OnConnectionException;
        	ExceptionManager.OnCommandException += this.ExceptionManager_OnCommandException;
		}

        private void ExceptionManager_OnConnectionException(IDbConnection sender, ConnectionEventArgs args)
        {
        }

        private void ExceptionManager_OnCommandException(IDbCommand sender, CommandEventArgs args)
        {
        }
		
        /// <summary>
        /// Reads SystemConfig at the moment this runs, so the connection string is taken from the
        /// application settings at that time.
        /// </summary>
        protected override GatewayConfig CreateDefaultConfig()
        {
            GatewayConfig config= new GatewayConfig();
            config.ConnectionString = SystemConfig.ConnectionString;
            config.DatabaseType = SystemConfig.DatabaseType ;
            return config;
        }

        protected override void CustomizeConfigs()
        {
            // Only Vendor changes here: it gets SqlServer2000, while the default from SystemConfig
            // is SqlServer.
            Configs[typeof (Vendor)].DatabaseType = DatabaseType.SqlServer2000;
        }
	}
}
#pragma warning restore 1591

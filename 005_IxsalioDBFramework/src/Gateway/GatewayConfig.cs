/*
 * Holds one pair of database type and connection string; both are set only through the constructor
 * and exposed read-only, and neither is checked, so a null or empty connection string passes
 * through unchanged.
 */
namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 网关的数据库配置
    /// </summary>
    public class GatewayConfig
    {
        private string _connectionString;
        private DatabaseType _databaseType;

        /// <summary>
        /// 以数据库类型和连接字符串创建配置
        /// </summary>
        public GatewayConfig(DatabaseType databaseType, string connectionString)
        {
            _databaseType = databaseType;
            _connectionString = connectionString;
        }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DatabaseType DatabaseType
        {
            get { return _databaseType; }
        }
    }
}

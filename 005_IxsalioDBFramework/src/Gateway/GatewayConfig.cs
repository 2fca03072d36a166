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
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DatabaseType DatabaseType
        {
            get { return _databaseType; }
            set { _databaseType = value; }
        }
    }
}

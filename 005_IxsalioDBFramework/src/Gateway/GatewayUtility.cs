/*
 * Creates command executors for tables or views. The DatabaseFactory builds a database object for
 * the given type, the connection string is assigned to it, and that configured object then
 * produces the executor.
 */
namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 对象关系映射工具类
    /// </summary>
    public static class GatewayUtility
    {
        /// <summary>
        /// 创建数据表操作命令执行器
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static ITableCommandExecutor CreateTableCommandExecutor(DatabaseType dbType, string connectionString)
        {
            IDatabase database = DatabaseFactory.CreateInstance(dbType);
            // The connection string is assigned before the executor is created, so the executor
            // comes from a database that already has its connection settings.
            database.ConnectionString = connectionString;
            return database.CreateTableCommandExecutor();
        }

        /// <summary>
        /// 创建视图操作命令执行器
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static IViewCommandExecutor CreateViewCommandExecutor(DatabaseType dbType, string connectionString)
        {
            IDatabase database = DatabaseFactory.CreateInstance(dbType);
            database.ConnectionString = connectionString;
            return database.CreateViewCommandExecutor();
        }
    }
}

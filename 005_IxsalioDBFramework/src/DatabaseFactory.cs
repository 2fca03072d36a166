/*
 * Maps a DatabaseType to a new IDatabase implementation. SqlServer is the only handled value, so
 * each call returns either a fresh SqlServerDatabase or null.
 */
namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 按数据库类型创建数据库实例
    /// </summary>
    public static class DatabaseFactory
    {
        /// <summary>
        /// 按数据库类型创建新的数据库实例，未知类型返回 null
        /// </summary>
        public static IDatabase CreateInstance(DatabaseType databaseType)
        {
            switch (databaseType)
            {
                case DatabaseType.SqlServer:
                    return CreateSqlServerDatabase();
                // Callers must check for null here: any value without a case lands here, including
                // an integer cast to the enum.
                default:
                    return null;
            }
        }

        /// <summary>
        /// 创建 SQL Server 数据库实例
        /// </summary>
        public static IDatabase CreateSqlServerDatabase()
        {
            return new SqlServerDatabase();
        }
    }
}

/*
 * Maps a database type to a parameter builder. Only SqlServer has one, so any other type yields
 * null, and callers that use the builder directly need SqlServer.
 */
namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 按数据库类型创建命令参数生成器
    /// </summary>
    static class ParameterBuilderFactory
    {
        /// <summary>
        /// 按数据库类型创建参数生成器，未知类型返回 null
        /// </summary>
        public static IParameterBuilder CreateInstance(DatabaseType databaseType)
        {
            switch (databaseType)
            {
                case DatabaseType.SqlServer:
                    return new SqlParameterBuilder();
                default:
                    return null;
            }
        }
    }
}

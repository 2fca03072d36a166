/*
 * Maps a DatabaseType to its SQL builder: only SqlServer has one, and any other value returns null
 * to the caller.
 */
namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 按数据库类型创建数据库命令反射器
    /// </summary>
    static class CommandReflectorFactory
    {
        /// <summary>
        /// 按数据库类型创建命令反射器，未知类型返回 null
        /// </summary>
        public static CommandReflector CreateInstance(DatabaseType dbType)
        {
            switch (dbType)
            {
                case DatabaseType.SqlServer:
                    return new SqlServerCommandReflector();
                default:
                    return null;
            }
        }
    }
}

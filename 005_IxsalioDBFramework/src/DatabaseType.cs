namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// SQL Server 数据库
        /// </summary>
        SqlServer
    }
}

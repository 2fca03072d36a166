namespace Ixsalio.DbX
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DBMSType : int
    {
        /// <summary>
        /// SQL Server
        /// </summary>
        SqlServer = 0,

        /// <summary>
        /// Oracle
        /// </summary>
        Oracle = 1,

        /// <summary>
        /// OLE DB
        /// </summary>
        OleDb = 2,
    }
}

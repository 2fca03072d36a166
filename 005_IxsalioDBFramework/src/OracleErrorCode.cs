namespace Ixsalio.DBFramework
{
    /// <summary>
    /// Oracle错误【编码】
    /// </summary>
    internal class OracleErrorCode
    {
        #region 字段

        /// <summary>
        /// 会话被杀
        /// </summary>
        private const string SESSION_KILLED = "ORA-00028 ";

        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化<see cref="OracleErrorCode">Oracle错误编码</see>的新实例。
        /// </summary>
        public OracleErrorCode()
        { 

        }

        #endregion
    }
}

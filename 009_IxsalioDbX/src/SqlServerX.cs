/*
 * Supplies SqlClient objects to the base wrapper, so all work runs on a SqlConnection with
 * '@p0'-style update markers; SqlUtility uses this wrapper for its server-level commands.
 */
using System.Data.SqlClient;

namespace Ixsalio.DbX
{
    /// <summary>
    /// Description of SqlServerX.
    /// </summary>
    public class SqlServerX : DatabaseX
    {
        #region Construction Methods

        /// <summary>
        ///构造函数
        /// </summary>
        public SqlServerX()
        {         
        }
        
        #endregion

        #region Protected Methods
        /// <summary>
        /// 创建数据库相关对象
        /// </summary>
        protected override void CreateDatabaseObjects()
        {
            this.m_Connection = new SqlConnection();
            this.m_DataAdapter = new SqlDataAdapter();
            this.m_Command = new SqlCommand();
        }       
        #endregion
    }
}

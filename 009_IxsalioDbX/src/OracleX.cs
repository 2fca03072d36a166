/*
 * Supplies Oracle client objects to the base wrapper, so all work runs on an OracleConnection, and
 * generated updates use ':p0'-style markers with parameter names that have no prefix.
 */
using System.Data.OracleClient;
namespace Ixsalio.DbX
{
	/// <summary>
	/// OracleX 的摘要说明。
	/// </summary> 
    public class OracleX : DatabaseX
    {
        #region Construction Methods

        
        /// <summary>
        /// 构造函数
        /// </summary>
        public OracleX()
        {         
        }
        
        #endregion

        #region Protected Methods
        /// <summary>
        /// 创建数据库相关对象
        /// </summary>
        protected override void CreateDatabaseObjects()
        {
            this.m_Connection = new OracleConnection();
            this.m_DataAdapter = new OracleDataAdapter();
            this.m_Command = new OracleCommand();
        }
        #endregion
    }
}

/*
 * Supplies OLE DB provider objects to the base wrapper, so every command, fill and update runs on
 * an OleDbConnection, and generated updates use positional '?' markers.
 */
using System.Data.OleDb;

namespace Ixsalio.DbX
{
    /// <summary>
    /// Description of OleDbX.
    /// </summary>
    public class OleDbX : DatabaseX
    {
        #region Construction Methods

        /// <summary>
        ///构造函数
        /// </summary>
        public OleDbX()
        {         
        }
        
        #endregion

        #region Protected Methods
        /// <summary>
        /// 创建数据库相关对象
        /// </summary>
        protected override void CreateDatabaseObjects()
        {
            this.m_Connection = new OleDbConnection();
            this.m_DataAdapter = new OleDbDataAdapter();
            this.m_Command = new OleDbCommand();
        }
        #endregion
    }
}

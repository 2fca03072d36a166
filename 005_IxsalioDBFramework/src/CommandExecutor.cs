/*
 * Adapts an IDatabase to the table and view executor interfaces by forwarding each call to the
 * database given at construction. ExecuteScalar is not a separate database call: it runs
 * ExecuteDataTable and picks the first cell of the returned table.
 */
using System.Collections.Generic;
using System.Data;

namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 命令执行器，在所属数据库实例上执行命令
    /// </summary>
    class CommandExecutor : ITableCommandExecutor, IViewCommandExecutor
    {
        /// <summary>
        /// The database every call is forwarded to. The executor never creates, opens or disposes
        /// it.
        /// </summary>
        private IDatabase _database;

        /// <summary>
        /// 以数据库实例创建命令执行器
        /// </summary>
        public CommandExecutor(IDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// 执行命令并返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string commandText, bool isProcedure)
        {
            return _database.ExecuteDataTable(commandText, isProcedure);
        }

        /// <summary>
        /// 以参数执行命令并返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            return _database.ExecuteDataTable(commandText, isProcedure, parameters);
        }

        /// <summary>
        /// 以参数执行命令并返回结果集
        /// </summary>
        public DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            return _database.ExecuteDataSet(commandText, isProcedure, parameters);
        }

        /// <summary>
        /// 执行命令并返回首行首列的值，无结果时返回 null
        /// </summary>
        public object ExecuteScalar(string commandText, bool isProcedure)
        {
            // The whole result is read into a table before cell [0][0] is taken, so a query
            // returning many rows still loads all of them.
            DataTable dt = _database.ExecuteDataTable(commandText, isProcedure);
            // An empty result, or a table without columns, gives null instead of an index error. A
            // first cell holding a database NULL comes back as DBNull, not null.
            if (dt.Rows.Count <= 0 || dt.Columns.Count <= 0)
            {
                return null;
            }
            return dt.Rows[0][0];
        }
    }
}

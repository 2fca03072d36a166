using System.Collections.Generic;
using System.Data;

namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 视图（只读）操作命令执行器
    /// </summary>
    public interface IViewCommandExecutor
    {
        /// <summary>
        /// 执行命令并返回结果表
        /// </summary>
        DataTable ExecuteDataTable(string commandText, bool isProcedure);

        /// <summary>
        /// 以参数执行命令并返回结果表
        /// </summary>
        DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        /// <summary>
        /// 以参数执行命令并返回结果集
        /// </summary>
        DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        /// <summary>
        /// 执行命令并返回首行首列的值，无结果时返回 null
        /// </summary>
        object ExecuteScalar(string commandText, bool isProcedure);
    }
}

using System.Collections.Generic;
using System.Data;

namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 数据库访问接口
    /// </summary>
    public interface IDatabase
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        /// <returns>连接已打开返回 true</returns>
        bool Open();

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        /// <returns>连接已关闭返回 true</returns>
        bool Close();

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
        /// 创建数据表操作命令执行器
        /// </summary>
        ITableCommandExecutor CreateTableCommandExecutor();

        /// <summary>
        /// 创建视图操作命令执行器
        /// </summary>
        IViewCommandExecutor CreateViewCommandExecutor();
    }
}

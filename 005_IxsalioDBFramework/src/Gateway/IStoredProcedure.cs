using System.Collections.Generic;
using System.Data;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 存储过程网关接口
    /// </summary>
    public interface IStoredProcedure : IGateway
    {
        /// <summary>
        /// 执行存储过程并返回结果表
        /// </summary>
        DataTable ExecuteDataTable();

        /// <summary>
        /// 执行存储过程并返回结果表，列名换为 TTarget 映射的属性名
        /// </summary>
        DataTable ExecuteDataTable<TTarget>();

        /// <summary>
        /// 执行存储过程并把结果行转换为 TTarget 实体
        /// </summary>
        List<TTarget> ExecuteEntity<TTarget>() where TTarget : new();

        /// <summary>
        /// 执行存储过程并返回结果集
        /// </summary>
        DataSet ExecuteDataSet();
    }
}

using System.Data;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 数据库命令参数生成器
    /// </summary>
    interface IParameterBuilder
    {
        /// <summary>
        /// 创建列值参数
        /// </summary>
        IDataParameter CreateColumnParameter(string parameterName, object parameterValue);

        /// <summary>
        /// 按参数特性创建存储过程参数
        /// </summary>
        IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue);
    }
}

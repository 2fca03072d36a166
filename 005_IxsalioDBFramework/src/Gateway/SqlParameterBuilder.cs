/*
 * Creates SqlParameter objects for SQL Server and replaces a null value with DBNull.Value, because
 * ADO.NET treats a null parameter value as not supplied rather than as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// SQL Server 命令参数生成器；null 值以 DBNull 传递
    /// </summary>
    class SqlParameterBuilder : IParameterBuilder
    {
        /// <summary>
        /// 创建列值参数
        /// </summary>
        public IDataParameter CreateColumnParameter(string parameterName, object parameterValue)
        {
            return new SqlParameter(parameterName, parameterValue ?? DBNull.Value);
        }

        /// <summary>
        /// 按参数特性创建存储过程参数
        /// </summary>
        public IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue)
        {
            SqlParameter parameter = new SqlParameter(parameterName, parameterValue ?? DBNull.Value);
            // The direction is copied so that output and return values can be read back after
            // execution; a null attribute throws here.
            parameter.Direction = parameterAttribute.Direction;
            return parameter;
        }
    }
}

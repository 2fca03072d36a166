/*
 * Supplies the SQL Server form of the existence check, which selects the constant 1 with TOP 1 so
 * that at most one row comes back.
 */
using System;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// SQL Server 数据库命令反射器
    /// </summary>
    class SqlServerCommandReflector : CommandReflector
    {
        /// <summary>
        /// 查询是否存在满足条件的记录，有记录时返回一行
        /// </summary>
        public override string Exists(Type entityType, string condition)
        {
            return "SELECT TOP 1 1 FROM " + AttributeUtility.ReflectTableName(entityType) + GetWhereClause(condition);
        }
    }
}

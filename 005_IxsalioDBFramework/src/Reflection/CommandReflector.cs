/*
 * Turns an entity type's mapping into SQL text. The shared statements (SUM, SELECT, DISTINCT and
 * the column-equality select) are written here, and only Exists is left to each database's
 * subclass. ViewGateway and AssociationReflection get instances from CommandReflectorFactory and
 * pass the text on to an executor.
 */
using System;
using System.Collections.Generic;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 数据库命令反射器：由实体类型的映射特性生成命令文本（不执行）。条件以文本给出并原样使用，
    /// 生成的值以参数（@列名）给出
    /// </summary>
    abstract class CommandReflector
    {
        /// <summary>
        /// 查询是否存在满足条件的记录，有记录时返回一行
        /// </summary>
        public abstract string Exists(Type entityType, string condition);

        /// <summary>
        /// 查询满足条件的记录的列合计
        /// </summary>
        public string Sum(Type entityType, string columnName, string condition)
        {
            // columnName is used as given and is not mapped from a property, e.g. column Price
            // with condition Year = 2000 on a class Book without a table name gives SELECT
            // SUM(Price) FROM Book WHERE Year = 2000.
            return "SELECT SUM(" + columnName + ") FROM " + AttributeUtility.ReflectTableName(entityType) + GetWhereClause(condition);
        }

        /// <summary>
        /// 查询满足条件的记录；propertyNames 为空时查询全部列
        /// </summary>
        public string SelectByCondition(Type entityType, string condition, List<string> propertyNames)
        {
            string columns = "*";
            if (propertyNames != null && propertyNames.Count > 0)
            {
                List<string> columnNames = new List<string>();
                foreach (string propertyName in propertyNames)
                {
                    // The entries are property names, mapped to column names in the order given.
                    columnNames.Add(AttributeUtility.ReflectColumnName(entityType.GetProperty(propertyName)));
                }
                columns = string.Join(", ", columnNames.ToArray());
            }
            return "SELECT " + columns + " FROM " + AttributeUtility.ReflectTableName(entityType) + GetWhereClause(condition);
        }

        /// <summary>
        /// 查询满足条件的记录中列的不同值，按升序排列
        /// </summary>
        public string SelectDistinctByCondition(Type entityType, string columnName, string condition)
        {
            return "SELECT DISTINCT " + columnName + " FROM " + AttributeUtility.ReflectTableName(entityType)
                + GetWhereClause(condition) + " ORDER BY " + columnName;
        }

        /// <summary>
        /// 查询列值等于参数 @列名 的记录；filter（附加条件）与 order（排序）可为空
        /// </summary>
        public string SelectByColumn(Type entityType, string columnName, string filter, string order)
        {
            // The value never appears in the text, so the caller must supply a parameter named by
            // GetParameterName, e.g. column Id gives WHERE Id = @Id.
            string sql = "SELECT * FROM " + AttributeUtility.ReflectTableName(entityType)
                + " WHERE " + columnName + " = " + GetParameterName(columnName);
            if (!string.IsNullOrEmpty(filter))
            {
                // The filter is parenthesised so that an OR inside it cannot widen the column
                // match.
                sql += " AND (" + filter + ")";
            }
            if (!string.IsNullOrEmpty(order))
            {
                sql += " ORDER BY " + order;
            }
            return sql;
        }

        /// <summary>
        /// 列值参数的名称
        /// </summary>
        public static string GetParameterName(string columnName)
        {
            // Shared by the SQL text and by the code that builds the matching parameter, so both
            // use the same name.
            return "@" + columnName;
        }

        /// <summary>
        /// 条件的 WHERE 子句，条件为空时为空串
        /// </summary>
        internal static string GetWhereClause(string condition)
        {
            // The leading space is added here, so callers append the result directly after the
            // table name; null and empty both mean no filter.
            return string.IsNullOrEmpty(condition) ? "" : " WHERE " + condition;
        }
    }
}

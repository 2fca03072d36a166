/*
 * Builds a grouped query for an aggregate entity type. Each property marked [Grouping] adds its
 * column to both the select list and GROUP BY, and each property marked [Aggregate] adds a
 * function call over its column. All of them are aliased to the property name, so the result
 * columns map straight back to those properties.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 聚合实体的命令反射器
    /// </summary>
    static class AggregateCommandReflector
    {
        /// <summary>
        /// 分组查询：[Grouping] 列分组，[Aggregate] 列聚合，各列以属性名为别名；条件原样使用
        /// </summary>
        public static string GroupSql(Type entityType, string condition, Order order)
        {
            List<string> selectItems = new List<string>();
            List<string> groupItems = new List<string>();
            foreach (PropertyInfo propertyInfo in entityType.GetProperties())
            {
                GroupingAttribute grouping = Attribute.GetCustomAttribute(propertyInfo, typeof(GroupingAttribute), true) as GroupingAttribute;
                if (grouping != null)
                {
                    selectItems.Add(grouping.ColumnName + " AS " + propertyInfo.Name);
                    groupItems.Add(grouping.ColumnName);
                }

                AggregateAttribute aggregate = Attribute.GetCustomAttribute(propertyInfo, typeof(AggregateAttribute), true) as AggregateAttribute;
                if (aggregate != null)
                {
                    // The enum name becomes the SQL function, e.g. a value named Sum over column
                    // Amount on a property Total gives SUM(Amount) AS Total.
                    selectItems.Add(aggregate.AggregateType.ToString().ToUpperInvariant() + "(" + aggregate.ColumnName + ") AS " + propertyInfo.Name);
                }
            }

            string sql = "SELECT " + string.Join(", ", selectItems.ToArray()) + " FROM " + AttributeUtility.ReflectTableName(entityType)
                + CommandReflector.GetWhereClause(condition);
            // With no [Grouping] properties, the query aggregates the whole filtered set into one
            // row.
            if (groupItems.Count > 0)
            {
                sql += " GROUP BY " + string.Join(", ", groupItems.ToArray());
            }
            // The order is appended only when it is given and valid, and it comes after GROUP BY
            // as SQL requires.
            if (order != null && order.IsValid)
            {
                sql += " ORDER BY " + order.OrderString;
            }
            return sql;
        }
    }
}

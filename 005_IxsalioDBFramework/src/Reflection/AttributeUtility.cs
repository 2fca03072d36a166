/*
 * Reads the column, table, procedure and parameter mapping attributes from entity types and
 * properties, asking for inherited attributes in every lookup. It also derives the table and
 * column names the SQL builders use, falling back to the type or property name.
 */
using System;
using System.Reflection;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 反射读取实体的映射特性，特性不存在时返回 null
    /// </summary>
    static class AttributeUtility
    {
        /// <summary>
        /// 取得属性的列特性
        /// </summary>
        static public ColumnAttribute GetColumnAttribute(PropertyInfo propertyInfo)
        {
            // With inherit set to true, an attribute declared on an overridden base property is
            // found too.
            return Attribute.GetCustomAttribute(propertyInfo, typeof(ColumnAttribute), true) as ColumnAttribute;
        }

        /// <summary>
        /// 反射属性映射的列名；未申明列名时取属性名
        /// </summary>
        static public string ReflectColumnName(PropertyInfo propertyInfo)
        {
            // A null property, e.g. from GetProperty on an unknown name, yields null instead of
            // throwing.
            if (propertyInfo == null)
            {
                return null;
            }

            ColumnAttribute columnAttribute = GetColumnAttribute(propertyInfo);
            // An empty column name counts as undeclared, so [Column] without a name maps a
            // property Price to the column Price.
            if (columnAttribute == null || string.IsNullOrEmpty(columnAttribute.ColumnName))
            {
                return propertyInfo.Name;
            }
            return columnAttribute.ColumnName;
        }

        /// <summary>
        /// 取得类型的表特性
        /// </summary>
        static public TableAttribute GetTableAttribute(Type type)
        {
            return Attribute.GetCustomAttribute(type, typeof(TableAttribute), true) as TableAttribute;
        }

        /// <summary>
        /// 反射类型映射的表名；未申明表名时取类型名
        /// </summary>
        static public string ReflectTableName(Type type)
        {
            TableAttribute tableAttribute = GetTableAttribute(type);
            // Uses the same fallback as columns: with no attribute or an empty TableName, class
            // Book maps to table Book.
            if (tableAttribute == null || string.IsNullOrEmpty(tableAttribute.TableName))
            {
                return type.Name;
            }
            return tableAttribute.TableName;
        }

        /// <summary>
        /// 取得类型的存储过程特性
        /// </summary>
        static public ProcedureAttribute GetProcedureAttribute(Type type)
        {
            return Attribute.GetCustomAttribute(type, typeof(ProcedureAttribute), true) as ProcedureAttribute;
        }

        /// <summary>
        /// 取得属性的参数特性
        /// </summary>
        static public ParameterAttribute GetParameterAttribute(PropertyInfo propertyInfo)
        {
            return Attribute.GetCustomAttribute(propertyInfo, typeof(ParameterAttribute), true) as ParameterAttribute;
        }
    }
}

/*
 * Moves values by reflection between objects, and between DataRows and objects. Rows are mapped
 * column by column: FindColumnProperty picks the property for each column name, and
 * SetPropertyValue converts the database value to that property's type before assigning it.
 * ToEntities repeats this for each row on new instances, while ShadowCopy and Inherit copy
 * same-named properties between objects that may be of different types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 实体工具类：实体之间、实体与数据行之间复制属性值
    /// </summary>
    public static class EntityUtility
    {
        /// <summary>
        /// 为列表中的每个实体创建一个 T 的新实例，并复制同名属性的值
        /// </summary>
        public static List<T> Inherit<T>(IList entities) where T : new()
        {
            List<T> result = new List<T>();
            foreach (object entity in entities)
            {
                T target = new T();
                // Properties of the new instance with no readable, type-compatible counterpart in
                // the source keep their defaults.
                ShadowCopy(target, entity);
                result.Add(target);
            }
            return result;
        }

        /// <summary>
        /// 把源实体的可读属性值复制到目标实体的同名、可写且类型兼容的属性
        /// </summary>
        internal static void ShadowCopy(object targetEntity, object sourceEntity)
        {
            Type targetType = targetEntity.GetType();
            // Properties are looked up on the target type by exact name.
            foreach (PropertyInfo sourceProperty in sourceEntity.GetType().GetProperties())
            {
                PropertyInfo targetProperty = targetType.GetProperty(sourceProperty.Name);
                // IsAssignableFrom compares the declared types, e.g. an int source fits an int? or
                // object target but not a long target.
                if (sourceProperty.CanRead && targetProperty != null && targetProperty.CanWrite
                    && targetProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                {
                    targetProperty.SetValue(targetEntity, sourceProperty.GetValue(sourceEntity, null), null);
                }
            }
        }

        /// <summary>
        /// 查找列映射的属性：[Column] 列名与之相同（不区分大小写）的属性，否则为同名属性；找不到返回 null
        /// </summary>
        internal static PropertyInfo FindColumnProperty(Type type, string columnName)
        {
            PropertyInfo namesake = null;
            foreach (PropertyInfo propertyInfo in type.GetProperties())
            {
                // A [Column] match returns at once, so it wins even over an earlier same-named
                // property, e.g. for column Name, a property Title with [Column] name Name wins
                // over a property Name.
                if (AttributeUtility.GetColumnAttribute(propertyInfo) != null
                    && string.Equals(AttributeUtility.ReflectColumnName(propertyInfo), columnName, StringComparison.OrdinalIgnoreCase))
                {
                    return propertyInfo;
                }
                // Only the first same-named property is kept as the fallback.
                if (namesake == null && string.Equals(propertyInfo.Name, columnName, StringComparison.OrdinalIgnoreCase))
                {
                    namesake = propertyInfo;
                }
            }
            return namesake;
        }

        /// <summary>
        /// 把数据行的各列值写入实体映射的属性
        /// </summary>
        internal static void CopyFromRow(object entity, DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                // All properties are scanned again for every column of every row.
                PropertyInfo propertyInfo = FindColumnProperty(entity.GetType(), column.ColumnName);
                // Columns with no mapped property, or mapped to a read-only property, are skipped.
                if (propertyInfo != null && propertyInfo.CanWrite)
                {
                    SetPropertyValue(entity, propertyInfo, row[column]);
                }
            }
        }

        /// <summary>
        /// 把数据表的每一行转换为 TTarget 的新实例
        /// </summary>
        internal static List<TTarget> ToEntities<TTarget>(DataTable table) where TTarget : new()
        {
            List<TTarget> entities = new List<TTarget>();
            foreach (DataRow row in table.Rows)
            {
                TTarget entity = new TTarget();
                CopyFromRow(entity, row);
                entities.Add(entity);
            }
            return entities;
        }

        /// <summary>
        /// 把数据库值写入属性：DBNull 写为 null，其它值转换为属性的类型
        /// </summary>
        internal static void SetPropertyValue(object entity, PropertyInfo propertyInfo, object value)
        {
            // Conversion targets the underlying type, so a decimal 3 for an int? property becomes
            // the int 3.
            Type type = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
            if (value == DBNull.Value)
            {
                // A null written to a non-nullable value-type property is stored as that type's
                // zero value.
                value = null;
            }
            else if (value != null && !type.IsInstanceOfType(value))
            {
                // Convert.ChangeType throws when the value cannot be converted, e.g. the string
                // abc into int.
                value = Convert.ChangeType(value, type);
            }
            propertyInfo.SetValue(entity, value, null);
        }
    }
}

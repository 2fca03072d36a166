/*
 * Finds key columns on entity types from the ColumnAttribute that AttributeUtility reads off each
 * public property. The primary-key lookup takes the first property whose attribute has
 * IsPrimaryKey set. The other primary-key methods build on it to return that property's mapped
 * column name, or the name together with its value. GetKeyValue matches primary or foreign key
 * properties by column name, and GetForeignKey finds the foreign key that references a given type.
 */
using System;
using System.Reflection;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 反射实体主外键
    /// </summary>
    static class KeyReflection
    {
        /// <summary>
        /// Returns null for a null type or when no property has IsPrimaryKey set. With several
        /// primary keys, the result depends on the order of GetProperties.
        /// </summary>
        static public PropertyInfo GetPrimaryKeyPropertyInfo(Type type)
        {
            if (type == null)
            {
                return null;
            }

            foreach (PropertyInfo p in type.GetProperties())
            {
                ColumnAttribute ca = AttributeUtility.GetColumnAttribute(p);
                if (ca != null && ca.IsPrimaryKey)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// 反射实例类型的一个主键
        /// </summary>
        static public string GetPrimaryKey(Type type)
        {
            PropertyInfo p = GetPrimaryKeyPropertyInfo(type);
            if (p == null)
            {
                // An empty string is the signal for "no primary key".
                return "";
            }

            return AttributeUtility.ReflectColumnName(p);
        }

        /// <summary>
        /// 反射实例类型的一个主键的名称和值
        /// </summary>
        static public void GetPrimaryKey(object entity, ref string key, ref object value)
        {
            // The entity must be non-null. If there is no primary key, key and value keep whatever
            // the caller passed in.
            PropertyInfo p = GetPrimaryKeyPropertyInfo(entity.GetType());
            if (p == null)
            {
                return;
            }

            key = AttributeUtility.ReflectColumnName(p);
            value = p.GetValue(entity, null);
        }

        /// <summary>
        /// 得到实体的一个主外键的值
        /// </summary>
        static public object GetKeyValue(object entity, string key)
        {
            if (entity == null || entity.GetType() == null)
            {
                return null;
            }

            foreach (PropertyInfo p in entity.GetType().GetProperties())
            {
                ColumnAttribute ca = AttributeUtility.GetColumnAttribute(p);
                if (ca != null)
                {
                    if (ca.IsPrimaryKey || ca.IsForeignKey)
                    {
                        // The comparison is an exact, case-sensitive string match: "UserId" does
                        // not match "userid". Only primary or foreign key properties are compared,
                        // so any other column with that name yields null.
                        if (AttributeUtility.ReflectColumnName(p) == key)
                        {
                            return p.GetValue(entity, null);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 反射实例类型的一个外键特性的标识
        /// </summary>
        static public string GetForeignKey(Type type, Type referenceType)
        {
            ColumnAttribute columnAttribute = null;

            foreach (PropertyInfo p in type.GetProperties())
            {
                columnAttribute = AttributeUtility.GetColumnAttribute(p);
                if (columnAttribute != null)
                {
                    // The ReferenceType must equal referenceType exactly, so a subclass of
                    // referenceType does not match.
                    if (columnAttribute.IsForeignKey && columnAttribute.ReferenceType == referenceType)
                    {
                        return columnAttribute.ColumnName;
                    }
                }
            }
            // An empty string means no foreign key references referenceType.
            return "";
        }
    }
}

/*
 * Uses reflection to reach the list of changed property names that an entity keeps in a non-public
 * instance field named _changedPropertyNames on its direct base type. GetChangedPropertyNames
 * returns that list, and ClearChangedPropertyNames empties it in place. A fresh empty list stands
 * in whenever the entity is null, has no base type, lacks the field, or holds a null or
 * non-List<string> value there.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 反射获取实体变化属性名称
    /// </summary>
    static class ChangedPropertyReflection
    {
        /// <summary>
        /// 反射获取实体变化属性名称
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        static public List<string> ReflectChangedPropertyNames(object entity)
        {
            List<string> changedPropertyNames = new List<string>();
            if (entity == null)
            {
                return changedPropertyNames;
            }

            // Only the direct base type is searched. The field is not found if it is declared on
            // the entity's own class or on a more distant ancestor.
            Type baseType = entity.GetType().BaseType;
            if (baseType == null)
            {
                return changedPropertyNames;
            }

            FieldInfo fieldInfo = baseType.GetField("_changedPropertyNames", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fieldInfo != null)
            {
                // The entity's own list object is returned, not a copy, so callers that change it
                // change the entity's tracking.
                changedPropertyNames = fieldInfo.GetValue(entity) as List<string>;
            }

            if (changedPropertyNames == null)
            {
                return new List<string>();
            }
            return changedPropertyNames;
        }

        /// <summary>
        /// 获取实体变化列名集合
        /// </summary>
        static public List<string> GetChangedPropertyNames(object entity)
        {
            return ReflectChangedPropertyNames(entity);
        }

        /// <summary>
        /// 重置实体属性改变集合长度为0
        /// </summary>
        static public void ClearChangedPropertyNames(object entity)
        {
            List<string> changedPropertyNames = ReflectChangedPropertyNames(entity);
            // This resets the entity's tracking only when its list was found. Clearing the
            // fallback empty list has no effect on the entity.
            changedPropertyNames.Clear();
        }
    }
}

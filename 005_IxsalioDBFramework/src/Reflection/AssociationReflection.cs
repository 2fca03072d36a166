/*
 * Scans an entity's properties for the three association attributes and takes the key column names
 * and values from KeyReflection. It then queries the related type through that type's own
 * ViewGateway FindByColumn, closed over the type at run time and called by reflection. Each loaded
 * value is written back onto the parent property and also collected into the returned list.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    /// 加载实体的关联属性。关联由列特性的外键（IsForeignKey、ReferenceType）与主键确定：
    /// 多对一为本实体外键所引用的关联实体；一对一与一对多为外键引用本实体主键的关联实体
    /// </summary>
    static class AssociationReflection
    {
        /// <summary>
        /// 加载父实体的全部关联属性，返回加载的属性值
        /// </summary>
        public static ArrayList InvokeFindMethods(object parentEntity)
        {
            ArrayList associations = new ArrayList();
            Type parentType = parentEntity.GetType();
            foreach (PropertyInfo propertyInfo in parentType.GetProperties())
            {
                object value;
                OneToManyAssociationAttribute oneToMany = Attribute.GetCustomAttribute(propertyInfo, typeof(OneToManyAssociationAttribute), true) as OneToManyAssociationAttribute;
                // The checks run in the order many-to-one, one-to-one, one-to-many, so a property
                // with several association attributes is handled by the first match only.
                if (Attribute.IsDefined(propertyInfo, typeof(ManyToOneAssociationAttribute), true))
                {
                    Type elementType = propertyInfo.PropertyType;
                    object foreignKeyValue = KeyReflection.GetKeyValue(parentEntity, KeyReflection.GetForeignKey(parentType, elementType));
                    IList found = Find(elementType, KeyReflection.GetPrimaryKey(elementType), foreignKeyValue, null, null);
                    // Only the first match is used, and no match sets the property to null.
                    value = found.Count > 0 ? found[0] : null;
                }
                else if (Attribute.IsDefined(propertyInfo, typeof(OneToOneAssociationAttribute), true))
                {
                    IList found = FindReferencing(parentEntity, propertyInfo.PropertyType, null, null);
                    value = found.Count > 0 ? found[0] : null;
                }
                else if (oneToMany != null)
                {
                    // An explicit ElementType on the attribute is used first; otherwise it is read
                    // from the property type, e.g. Order[] or List<Order> both give Order.
                    Type elementType = oneToMany.ElementType ?? GetElementType(propertyInfo.PropertyType);
                    IList found = FindReferencing(parentEntity, elementType, oneToMany.ResultFilter, oneToMany.ResultOrder);
                    if (propertyInfo.PropertyType.IsArray)
                    {
                        // A typed array is built because FindByColumn returns a List of the
                        // element type, which an array property cannot accept.
                        Array array = Array.CreateInstance(elementType, found.Count);
                        found.CopyTo(array, 0);
                        value = array;
                    }
                    else
                    {
                        // The list is assigned as is, so the property type must accept a List of
                        // the element type, such as List<Order> or IList<Order>.
                        value = found;
                    }
                }
                else
                {
                    // Properties without an association attribute are left untouched and add
                    // nothing to the result.
                    continue;
                }

                propertyInfo.SetValue(parentEntity, value, null);
                associations.Add(value);
            }
            return associations;
        }

        /// <summary>
        /// 集合属性（数组或泛型列表）的元素类型
        /// </summary>
        private static Type GetElementType(Type collectionType)
        {
            // For a non-array type, the first generic argument is taken, e.g. List<Order> gives
            // Order.
            return collectionType.IsArray ? collectionType.GetElementType() : collectionType.GetGenericArguments()[0];
        }

        /// <summary>
        /// 查询外键引用父实体主键的关联实体
        /// </summary>
        private static IList FindReferencing(object parentEntity, Type elementType, string filter, string order)
        {
            string primaryKey = null;
            object primaryKeyValue = null;
            // The primary key name and value come back through the ref arguments, but only the
            // value is used here.
            KeyReflection.GetPrimaryKey(parentEntity, ref primaryKey, ref primaryKeyValue);
            // The column is the foreign key on the element type that refers to the parent's type.
            return Find(elementType, KeyReflection.GetForeignKey(elementType, parentEntity.GetType()), primaryKeyValue, filter, order);
        }

        /// <summary>
        /// 通过关联类型的网关查询列值相等的实体
        /// </summary>
        private static IList Find(Type elementType, string columnName, object value, string filter, string order)
        {
            // The gateway of the element type is initialised by its static constructor, which a
            // call through the generic base alone would not run.
            RuntimeHelpers.RunClassConstructor(elementType.TypeHandle);
            // The element type is known only as a Type, so ViewGateway is closed over it at run
            // time. FindByColumn is internal and static, which is why the NonPublic | Static flags
            // are needed.
            MethodInfo findMethod = typeof(ViewGateway<>).MakeGenericType(elementType).GetMethod("FindByColumn", BindingFlags.Static | BindingFlags.NonPublic);
            // The result is the List from FindByColumn, cast to the non-generic IList.
            return (IList)findMethod.Invoke(null, new object[] { columnName, value, filter, order });
        }
    }
}

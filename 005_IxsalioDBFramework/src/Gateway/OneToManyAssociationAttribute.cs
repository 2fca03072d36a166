/*
 * Marks a collection property as a one-to-many association and carries three values for it: the
 * element type of the collection, an extra condition for the child query, and an ordering for that
 * query.
 */
using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 一对多关联属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class OneToManyAssociationAttribute : Attribute
    {
        /// <summary>
        /// All three values are plain settable fields with no validation; any that is never set
        /// stays null.
        /// </summary>
        private Type _elementType;
        private string _resultOrder;
        private string _resultFilter;

        /// <summary>
        /// 集合的元素类型
        /// </summary>
        public Type ElementType
        {
            get { return _elementType; }
            set { _elementType = value; }
        }

        /// <summary>
        /// 子查询的附加条件
        /// </summary>
        public string ResultFilter
        {
            get { return _resultFilter; }
            set { _resultFilter = value; }
        }

        /// <summary>
        /// 子查询的排序
        /// </summary>
        public string ResultOrder
        {
            get { return _resultOrder; }
            set { _resultOrder = value; }
        }
    }
}

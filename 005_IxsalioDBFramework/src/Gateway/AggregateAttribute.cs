/*
 * Marks an entity property as the result of an aggregate function applied to a column. The class
 * declares no constructor, so both values are given as named arguments in the attribute usage. A
 * property can carry only one such mark.
 */
using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 聚合实体的聚合列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class AggregateAttribute : Attribute
    {
        private AggregateType _aggregateType;
        /// <summary>
        /// Stays null when not given.
        /// </summary>
        private string _columnName;

        /// <summary>
        /// 聚合函数类型
        /// </summary>
        public AggregateType AggregateType
        {
            get { return _aggregateType; }
            set { _aggregateType = value; }
        }

        /// <summary>
        /// 聚合的列名
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
    }
}

using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 聚合实体的分组列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GroupingAttribute : Attribute
    {
        private string _columnName;

        /// <summary>
        /// 创建分组列，列名由属性设置
        /// </summary>
        public GroupingAttribute()
        {
        }

        /// <summary>
        /// 以列名创建分组列
        /// </summary>
        public GroupingAttribute(string columnName)
        {
            _columnName = columnName;
        }

        /// <summary>
        /// 分组的列名或 SQL 表达式（如 month(PayDate)）
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
    }
}

/*
 * Class attribute holding the mapped table or view name. Because it is Inherited, a derived entity
 * class uses its base class's mapping unless it declares its own.
 */
using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 实体映射的表或视图
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class TableAttribute : Attribute
    {
        /// <summary>
        /// Null or empty counts as undeclared, and ReflectTableName then uses the class name.
        /// </summary>
        private string _tableName;

        /// <summary>
        /// 表或视图名称
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
    }
}

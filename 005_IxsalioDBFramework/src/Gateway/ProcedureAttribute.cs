/*
 * Names the stored procedure that an entity class maps to. StoredProcedure<T> reads Name on every
 * execution, and nothing checks that it was set, so after the parameterless constructor it stays
 * null until assigned.
 */
using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 实体映射的存储过程
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ProcedureAttribute : Attribute
    {
        private string _name;

        /// <summary>
        /// 创建存储过程映射，名称由属性设置
        /// </summary>
        public ProcedureAttribute()
        {
        }

        /// <summary>
        /// 以存储过程名称创建映射
        /// </summary>
        public ProcedureAttribute(string name)
        {
            _name = name;
        }

        /// <summary>
        /// 存储过程名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}

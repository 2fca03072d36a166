/*
 * Marks an entity property as a stored procedure parameter, holding its name and direction;
 * StoredProcedure<T> uses the name both to create the parameter and to find it again when copying
 * output values back.
 */
using System;
using System.Data;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 存储过程属性映射的参数
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ParameterAttribute : Attribute
    {
        private string _name;
        private ParameterDirection _direction = ParameterDirection.Input;

        /// <summary>
        /// 参数名，含 "@"
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 参数方向，默认为输入
        /// </summary>
        public ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
    }
}

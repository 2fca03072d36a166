/*
 * Maps an entity property to a database column and records its key role: primary key, identity, or
 * foreign key to another entity type. The constructors chain so each one adds a setting to the
 * previous one. Every setting also has a public setter, so it can be given as a named argument.
 * PropertyName is set by no constructor.
 */
using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 实体属性映射的列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ColumnAttribute : Attribute
    {
        /// <summary>
        /// All flags default to false and the reference type to null unless a constructor or a
        /// named argument sets them.
        /// </summary>
        private bool _isIdentity;
        private bool _isPrimaryKey;
        private bool _isForeignKey;
        private Type _referenceType;
        private string _columnName;
        private string _propertyName;

        /// <summary>
        /// 创建列映射，列名由属性设置
        /// </summary>
        public ColumnAttribute()
        {
        }

        /// <summary>
        /// 以列名创建列映射
        /// </summary>
        public ColumnAttribute(string columnName)
        {
            _columnName = columnName;
        }

        /// <summary>
        /// 以列名和是否主键创建列映射
        /// </summary>
        public ColumnAttribute(string columnName, bool isPrimaryKey)
            : this(columnName)
        {
            // The three-argument constructor also chains through here, so an identity mark also
            // carries the primary key flag passed with it.
            _isPrimaryKey = isPrimaryKey;
        }

        /// <summary>
        /// 以列名、是否主键和是否自增标识创建列映射
        /// </summary>
        public ColumnAttribute(string columnName, bool isPrimaryKey, bool isIdentity)
            : this(columnName, isPrimaryKey)
        {
            _isIdentity = isIdentity;
        }

        /// <summary>
        /// 以列名、是否外键和外键引用的实体类型创建列映射
        /// </summary>
        public ColumnAttribute(string columnName, bool isForeignKey, Type referenceType)
            : this(columnName)
        {
            // This overload chains only to the column name constructor, so a foreign key mark
            // leaves IsPrimaryKey and IsIdentity false unless they are set by name. Its signature
            // differs from the identity overload only in the type of the third parameter, Type
            // instead of bool, and that difference selects the overload.
            _isForeignKey = isForeignKey;
            _referenceType = referenceType;
        }

        /// <summary>
        /// 是否自增标识列
        /// </summary>
        public bool IsIdentity
        {
            get { return _isIdentity; }
            set { _isIdentity = value; }
        }

        /// <summary>
        /// 是否主键
        /// </summary>
        public bool IsPrimaryKey
        {
            get { return _isPrimaryKey; }
            set { _isPrimaryKey = value; }
        }

        /// <summary>
        /// 是否外键，与 ReferenceType 一起使用
        /// </summary>
        public bool IsForeignKey
        {
            get { return _isForeignKey; }
            set { _isForeignKey = value; }
        }

        /// <summary>
        /// 外键引用的实体类型
        /// </summary>
        public Type ReferenceType
        {
            get { return _referenceType; }
            set { _referenceType = value; }
        }

        /// <summary>
        /// 列名
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        /// <summary>
        /// 映射的属性名
        /// </summary>
        public string PropertyName
        {
            // No constructor sets this. It stays null unless given as a named argument or assigned
            // later.
            get { return _propertyName; }
            set { _propertyName = value; }
        }
    }
}

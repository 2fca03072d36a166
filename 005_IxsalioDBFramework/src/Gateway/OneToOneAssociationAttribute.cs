using System;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 一对一关联属性，元素类型为属性类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class OneToOneAssociationAttribute : Attribute
    {
    }
}

using System.Collections.Generic;
using System.Reflection;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 表网关：在视图网关之上记录实体改变的属性，并校验实体
    /// </summary>
    public class TableGateway<T> : ViewGateway<T>, IEntityValidator where T : new()
    {
        // Read by name through reflection on the entity's direct base type (ChangedPropertyReflection).
        private List<string> _changedPropertyNames = new List<string>();

        /// <summary>
        /// 实体是否有效
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                List<RuleViolation> violations;
                return Validate(out violations);
            }
        }

        /// <summary>
        /// 校验实体，返回是否有效，violations 为违反的规则；默认实体总是有效
        /// </summary>
        public virtual bool Validate(out List<RuleViolation> violations)
        {
            violations = new List<RuleViolation>();
            return true;
        }

        /// <summary>
        /// 记录属性已改变；propertyMethod 为属性的 set 方法（在 set 中以 MethodBase.GetCurrentMethod() 取得）
        /// </summary>
        protected void OnPropertyChanged(MethodBase propertyMethod)
        {
            string propertyName = propertyMethod.Name.Substring("set_".Length);
            if (!_changedPropertyNames.Contains(propertyName))
            {
                _changedPropertyNames.Add(propertyName);
            }
        }
    }
}

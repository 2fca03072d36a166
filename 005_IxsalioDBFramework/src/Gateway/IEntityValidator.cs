using System.Collections.Generic;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 实体验证
    /// </summary>
    public interface IEntityValidator
    {
        /// <summary>
        /// 是否通过验证
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// 验证实体，violations 返回违反的规则
        /// </summary>
        bool Validate(out List<RuleViolation> violations);
    }
}

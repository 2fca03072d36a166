/*
 * Wraps one validation error message as a read-only value, the element type of the violations list
 * returned by IEntityValidator.Validate.
 */
namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 违反的验证规则
    /// </summary>
    public class RuleViolation
    {
        private string _errorMessage;

        /// <summary>
        /// 以错误信息创建
        /// </summary>
        public RuleViolation(string errorMessage)
        {
            _errorMessage = errorMessage;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
        }
    }
}

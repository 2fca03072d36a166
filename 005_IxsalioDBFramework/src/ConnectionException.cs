using System;

namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 打开数据库连接失败时引发的异常
    /// </summary>
    public class ConnectionException : Exception
    {
        /// <summary>
        /// 以错误信息初始化连接异常
        /// </summary>
        public ConnectionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 以错误信息和内部异常初始化连接异常
        /// </summary>
        public ConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

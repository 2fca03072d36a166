/*
 * An exception for a failed database command. Besides the message and an optional inner exception,
 * it can carry the text of the command that failed. Every constructor chains to Exception's, and
 * only the two that take commandText store it.
 */
using System;

namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 执行数据库命令失败时引发的异常
    /// </summary>
    public class CommandException : Exception
    {
        /// <summary>
        /// Set only by the two constructors that take commandText. It stays null for the others,
        /// and nothing changes it after construction.
        /// </summary>
        private string _commandText;

        /// <summary>
        /// 初始化命令异常的新实例
        /// </summary>
        public CommandException()
        {
        }

        /// <summary>
        /// 以错误信息初始化命令异常
        /// </summary>
        public CommandException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 以错误信息和失败的命令文本初始化命令异常
        /// </summary>
        public CommandException(string message, string commandText)
            : base(message)
        {
            _commandText = commandText;
        }

        /// <summary>
        /// 以错误信息和内部异常初始化命令异常
        /// </summary>
        public CommandException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// 以错误信息、失败的命令文本和内部异常初始化命令异常
        /// </summary>
        public CommandException(string message, string commandText, Exception innerException)
            : base(message, innerException)
        {
            _commandText = commandText;
        }

        /// <summary>
        /// 失败的命令文本
        /// </summary>
        public string CommandText
        {
            // Null when the exception was built without a command text.
            get { return _commandText; }
        }
    }
}

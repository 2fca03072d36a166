using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.OleDb;
namespace Ixsalio.DbX
{
    /// <summary>
    /// 参数构造器
    /// 用于构造存储过程参数
    /// </summary>
    public class ParameterBuilder
    {
        /// <summary>
        /// 新建参数化对象
        /// </summary>
        /// <param name="CurrentDbType">当前数据库类型</param>
        /// <returns>IDataParameter: 参数化对象</returns>
        /// <remarks>
        /// 参数说明:
        /// CurrentDbType: 当前数据库类型
        /// </remarks>
        public static IDataParameter BuildParameter(DBMSType CurrentDbType)
        {
            // Any value outside the enum falls back to SqlParameter.
            switch (CurrentDbType)
            {
                case DBMSType.SqlServer:
                    m_Parameter = new SqlParameter();
                    break;

                case DBMSType.Oracle:
                    m_Parameter = new OracleParameter();
                    break;

                case DBMSType.OleDb:
                    m_Parameter = new OleDbParameter();
                    break;

                default:
                    m_Parameter = new SqlParameter();
                    break;
            }
           
            // A new object is created on every call; the field it passes through is per thread.
            return m_Parameter;
        }

        /// <summary>
        /// 新建多个参数的参数化对象
        /// </summary>
        /// <param name="CurrentDbType">当前数据库类型</param>
        /// <param name="ParameterCount">参数的个数</param>
        /// <returns>参数化对象数组</returns>
        /// <remarks>
        /// 参数说明:
        /// CurrentDbType: 当前数据库类型; ParameterCount:参数的个数
        /// </remarks>
        public static IDataParameter[] BuildParameters(DBMSType CurrentDbType, int ParameterCount)
        {
            // A count of zero gives an empty array, and a negative count throws OverflowException.
            switch (CurrentDbType)
            {
                case DBMSType.SqlServer:
                    m_Parameters = new SqlParameter[ParameterCount];
                    for (int i = 0; i < m_Parameters.Length; ++i)
                    {
                        m_Parameters[i] = new SqlParameter();
                    }
                    break;
                case DBMSType.Oracle:
                    m_Parameters = new OracleParameter[ParameterCount];
                    for (int i = 0; i < m_Parameters.Length; ++i)
                    {
                        m_Parameters[i] = new OracleParameter();
                    }
                    break;
                case DBMSType.OleDb:
                    m_Parameters = new OleDbParameter[ParameterCount];
                    for (int i = 0; i < m_Parameters.Length; ++i)
                    {
                        m_Parameters[i] = new OleDbParameter();
                    }
                    break;
                default:
                    m_Parameters = new SqlParameter[ParameterCount];
                    for (int i = 0; i < m_Parameters.Length; ++i)
                    {
                        m_Parameters[i] = new SqlParameter();
                    }
                    break;
            }

            return m_Parameters;
        }

        #region Private Members

        /// <summary>
        /// These static fields hold only each thread's most recent result; nothing reads them
        /// between calls.
        /// </summary>
        [System.ThreadStatic]
        private static IDataParameter   m_Parameter = new SqlParameter();
        [System.ThreadStatic]
        private static IDataParameter[] m_Parameters;

        #endregion
    }
}

using System;
using System.Data.Common;
using System.Text;

namespace Ixsalio.DbX
{
    /// <summary>
    /// 连接字符串生成器
    /// </summary>
    public class ConnStringBuilder
    {
        #region Public Methods

        /// <summary>
        /// 获得生成的连接字符串
        /// </summary>
        public static string ConnetionString 
        {
            get { return m_ConnetionString; }
        }

        /// <summary>
        /// 设置数据库服务器名
        /// </summary>
        public static string Server
        {
            get { return m_Server; }
            set { m_Server = value; }
        }

        /// <summary>
        /// 设置数据库登录名
        /// </summary>
        public static string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// 设置数据库登录密码
        /// </summary>
        public static string Password 
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// 设置数据库名
        /// </summary>
        public static string Database
        {
            get { return m_Database; }
            set { m_Database = value; }
        }

        /// <summary>
        /// 生成数据库连接字符串
        /// </summary>
        /// <param name="CurrentDbType">数据库类型</param>
        /// <returns>生成的连接字符串</returns>
        public static string Build(DBMSType CurrentDbType)
        {
            // Any value outside the enum returns the previously built string unchanged, or null if
            // nothing has been built yet.
            switch (CurrentDbType)
            {
                case DBMSType.SqlServer:
                    // The user name and password are quoted where needed, so a ';' inside one of
                    // them stays part of the value.
                    m_ConnetionString = "packet size=4096;" + BuildKeyValue("user id", m_UserName) + ";" + BuildKeyValue("pwd", m_Password) + ";data source=" + m_Server + ";persist security info=False;initial catalog=" + m_Database;
                    break;
                case DBMSType.Oracle:
                    // Server is the Oracle net service name; there is no database name.
                    m_ConnetionString = "data source=" + m_Server + ";" + BuildKeyValue("user id", m_UserName) + ";" + BuildKeyValue("password", m_Password) + ";persist security info=False";
                    break;
                case DBMSType.OleDb:
                    m_ConnetionString = BuildKeyValue("User ID", m_UserName) + " ; " + BuildKeyValue("pwd", m_Password) + ";Data Source=" + m_Server + ";Tag with column collation when possible=False;Initial Catalog=" + m_Database + ";Use Procedure for Prepare=1;Auto Translate=True;Persist Security Info=False;Provider=SQLOLEDB.1;Use Encryption for Data=False;Packet Size=4096";
                    break;
            }

            return m_ConnetionString;
        }

        /// <summary>
        /// 生成本地数据库连接字符串
        /// </summary>
        /// <param name="CurrentDbType">数据库类型</param>
        public static string BuildLocal(DBMSType CurrentDbType)
        {
            switch (CurrentDbType)
            {
                case DBMSType.SqlServer:
                    // This uses Windows integrated security, so UserName and Password are ignored.
                    // Server is used as both the workstation id and the data source.
                    m_ConnetionString = "workstation id=" + m_Server + ";packet size=4096;integrated security=SSPI;data source=" + m_Server + ";persist security info=False;initial catalog=" + m_Database;
                    break;
                case DBMSType.Oracle:
                    // This uses operating system authentication, so UserName and Password are ignored.
                    m_ConnetionString = "data source=" + m_Server + ";integrated security=true;persist security info=False";
                    break;
                case DBMSType.OleDb:
                    // Here Database is the Jet database file path. The string opens an Access file
                    // with Share Deny None.
                    m_ConnetionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=" + Database + ";Mode=Share Deny None;Jet OLEDB:Engine Type=5;Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";
                    break;
            }

            return m_ConnetionString;
        }

        /// <summary>
        /// 生成一个连接字符串键值对，值中含有 ';' 等字符时加上引号
        /// </summary>
        /// <param name="Keyword">键名</param>
        /// <param name="Value">值</param>
        internal static string BuildKeyValue(string Keyword, string Value)
        {
            StringBuilder KeyValue = new StringBuilder();
            DbConnectionStringBuilder.AppendKeyValuePair(KeyValue, Keyword, Value);
            return KeyValue.ToString();
        }

        #endregion
        #region Private Members

        /// <summary>
        /// All settings are static and shared process-wide. A Build call overwrites the string
        /// returned by ConnetionString for every caller.
        /// </summary>
        private static string m_ConnetionString;
        private static string m_Server;
        private static string m_UserName;
        private static string m_Password;
        private static string m_Database;

        #endregion
    }
   
}

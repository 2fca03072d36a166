/*
 * Runs server-level SQL Server tasks through one static SqlServerX instance that every caller
 * shares: backup, restore, creating a database, checking that one exists and listing them. Callers
 * open it with Open, run the tasks, then Close. Each task first sets the shared CommandType to
 * Text because that setting persists on the shared command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Ixsalio.DbX
{
    public abstract class SqlUtility
    {
        #region 变量
        /// <summary>
        /// Created once when the class is first used, so all callers share its connection,
        /// transaction and command state.
        /// </summary>
        static private IDbX objDbX = new SqlServerX();
        /// <summary>
        /// Set by Open(string) and reused by the parameterless Open; while it is empty, that Open
        /// returns false.
        /// </summary>
        public static string ConnectionString = "";
        #endregion

        #region 打开数据库
        public static bool Open(string ConnString)
        {
            ConnectionString = ConnString;
            return objDbX.Open(ConnString);
        }
        #endregion
        #region 打开数据库
        public static bool Open()
        {
            return objDbX.Open(ConnectionString);
        }
        #endregion
        #region 关闭数据库
        public static bool Close()
        {
            return objDbX.Close();
        }
        #endregion

        #region 备份数据库
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="DatabaseName">待备份数据库名称</param>
        /// <param name="BackupFilePath">备份文件存放路径和文件名</param>
        /// <returns>true:成功；false：失败</returns>
        public static bool Backup(string DatabaseName, string BackupFilePath)
        {
            string StrSql = "backup database @DatabaseName to disk=@BackupFilePath";
            objDbX.CommandType = CommandType.Text;
            // The database name and the path are passed as parameters, which BACKUP accepts in
            // place of literals, so neither needs quoting.
            IDataParameter[] Parameters = new IDataParameter[] { new SqlParameter("@DatabaseName", DatabaseName), new SqlParameter("@BackupFilePath", BackupFilePath) };
            return objDbX.ExecuteNonQuery(StrSql, Parameters);
        }

        #endregion
        #region 恢复数据库

        /// <summary>
        /// 恢复数据库
        /// </summary>
        /// <param name="DatabaseName">待恢复数据库名称</param>
        /// <param name="BackupFilePath">备份文件路径和文件名</param>
        /// <returns>true:成功；false：失败</returns>
        public static bool Restore(string DatabaseName, string BackupFilePath)
        {
            // WITH REPLACE lets the restore overwrite an existing database of that name.
            string StrSql = "restore database @DatabaseName from disk=@BackupFilePath with replace";
            objDbX.CommandType = CommandType.Text;
            IDataParameter[] Parameters = new IDataParameter[] { new SqlParameter("@DatabaseName", DatabaseName), new SqlParameter("@BackupFilePath", BackupFilePath) };
            return objDbX.ExecuteNonQuery(StrSql, Parameters);
        }


        #endregion

        #region 创建数据库

        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="DatabaseName">要创建的数据库名称</param>
        /// <returns>true:成功；false：失败</returns>
        public static bool CreateDatabase(string DatabaseName)
        {
            // The name is bracket-quoted with each ']' doubled, so "a]b" becomes "[a]]b]"; null
            // becomes "[]".
            string StrSql = "create database  [" + (DatabaseName ?? "").Replace("]", "]]") + "]";
            objDbX.CommandType = CommandType.Text;
            return objDbX.ExecuteNonQuery(StrSql);
        }

        #endregion

        #region 检查指定名称的数据库是否存在
        /// <summary>
        /// 检查用户数据库名是否存在
        /// </summary>
        /// <param name="Name">数据库名</param>
        /// <returns>true:存在；false：不存在</returns>
        public static bool IsDatabaseExist(string Name)
        {
            string StrSql = "select name from sysdatabases where name=@Name";
            objDbX.CommandType = CommandType.Text;
            object Obj = objDbX.ExecuteScalar(StrSql, new SqlParameter("@Name", Name ?? ""));
            // No matching row makes ExecuteScalar return null, hence false; a match returns the
            // name, hence true.
            if (Obj != null) return true;
            else return false;
        }
        #endregion
        #region 查找系统中所有的数据库名
        /// <summary>
        /// 查找系统中所有的数据库名
        /// </summary>
        /// <returns>包含所有数据库名的集合</returns>  
        public static DataTable ListDatabase()
        {
            string StrSql = "select * from sysdatabases";
            objDbX.CommandType = CommandType.Text;
            return objDbX.GetDataTable(StrSql);
        }

        #endregion
    }
}

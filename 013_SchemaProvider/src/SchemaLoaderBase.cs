/*
 * Loads database schema information through an abstract IDatabase: derived classes supply the SQL
 * text for identities, primary keys, foreign keys, procedure parameters, and table and view names.
 * This base runs each query through the view command executor and maps the rows into dictionaries
 * or lists, reading columns by fixed names such as TableName. Setting ConnectionString pushes the
 * value into Database, so Database must be assigned before the setter runs. LoadTableSchemas and
 * LoadViewSchemas first fetch names, then open the connection and run one empty select per name to
 * build a DataSet holding only column structures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixsalio.DBFramework;

namespace SchemaProvider
{
    /// <summary>
    /// 数据库模式访问的基类
    /// </summary>
    public abstract class SchemaLoaderBase : ISchemaLoader
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString
        {
            get { return this._connectionString; }
            set
            {
                this._connectionString = value;
                // The value is read back through the getter and handed to Database, which
                // dereferences Database, so a derived class must set it first; values written to
                // Database directly are not reflected in the field.
                Database.ConnectionString = this.ConnectionString;
            }
        }

        /// <summary>
        /// Every query in this class, and the Open and Close calls in LoadTableSchemas, go through
        /// this object.
        /// </summary>
        protected abstract IDatabase Database { get; set; }

        #region ISchemaLoader 成员

        /// <summary>
        /// 显示关于框
        /// </summary>
        public abstract void ShowAboutBox();

        #region 获取自增列信息
        /// <summary>
        /// 获取自增列相关SQL
        /// </summary>
        /// <returns></returns>
        protected abstract string ListIdentitiesSql();
        /// <summary>
        /// 获取自增列名相关信息
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, string> ListIdentities()
        {
            return this.GetIdentityDictionary();
        }
        /// <summary>
        /// 获取自增列名相关信息
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetIdentityDictionary()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            try
            {
                // The derived SQL must return columns named TableName and IdentityName, or the
                // indexer throws and the catch below returns an empty dictionary.
                DataTable dt = this.Database.CreateViewCommandExecutor().ExecuteDataTable(this.ListIdentitiesSql(), false);
                // A null result or one with no columns yields an empty dictionary rather than an
                // exception.
                if (dt == null || dt.Columns.Count <= 0)
                {
                    return list;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with a NULL IdentityName are skipped, so a table without an identity
                    // column gets no entry.
                    if (!(dr["IdentityName"] is DBNull))
                    {
                        // One value per table: a second row for the same TableName makes Add
                        // throw, the catch ends the loop, and the rows read before it stay. For
                        // example, rows (A,id), (B,no), (A,x) give {A:id, B:no}.
                        list.Add(dr["TableName"].ToString(), dr["IdentityName"].ToString());
                    }
                }
            }
            catch
            {
            }
            // Reached both on success and after any swallowed exception, so callers see a failed
            // query as a partial or empty result.
            return list;
        }
        #endregion

        #region 获取主键信息
        /// <summary>
        /// 获取主键相关SQL
        /// </summary>
        /// <returns></returns>
        protected abstract string ListPrimaryKeysSql();
        /// <summary>
        /// 获取主键名相关信息
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, string> ListPrimaryKeys()
        {
            return this.GetPrimaryKeyDictionary();
        }
        /// <summary>
        /// 获取主键名相关信息
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetPrimaryKeyDictionary()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            try
            {
                DataTable dt = this.Database.CreateViewCommandExecutor().ExecuteDataTable(this.ListPrimaryKeysSql(), false);
                if (dt == null || dt.Columns.Count <= 0)
                {
                    return list;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with a NULL PrimaryKey are skipped, so tables without a key have no
                    // entry.
                    if (!(dr["PrimaryKey"] is DBNull))
                    {
                        // Only one key name is kept per table; if the SQL returns several rows for
                        // one table, Add throws on the second and the catch stops reading there.
                        list.Add(dr["TableName"].ToString(), dr["PrimaryKey"].ToString());
                    }
                }
            }
            catch
            {
            }
            return list;
        }
        #endregion

        #region 获取外键信息
        /// <summary>
        /// 获取外键相关SQL
        /// </summary>
        /// <returns></returns>
        protected abstract string ListForeignKeySql();
        /// <summary>
        /// 获取外键相关信息
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, List<ForeignKey>> ListForeignKeys()
        {
            return this.GetForeignKeyDictionary();
        }
        /// <summary>
        /// 列出引用表信息
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, List<ForeignKey>> GetForeignKeyDictionary()
        {
            Dictionary<string, List<ForeignKey>> result = new Dictionary<string, List<ForeignKey>>();
            List<ForeignKey> foreignKeys = null;
            // Unlike the identity and primary-key lookups, there is no try/catch here, so a query
            // error or a missing column reaches the caller.
            DataTable dt = this.Database.CreateViewCommandExecutor().ExecuteDataTable(this.ListForeignKeySql(), false);
            if (dt == null)
            {
                return result;
            }
            foreach (DataRow dr in dt.Rows)
            {
                ForeignKey foreignKey = new ForeignKey();
                foreignKey.TableName = dr["TableName"].ToString();
                foreignKey.Key = dr["ForeignKey"].ToString();
                foreignKey.ReferenceTableName = dr["ReferenceTableName"].ToString();
                foreignKey.ReferenceKey = dr["ReferenceKey"].ToString();
                // Rows are grouped by TableName in result order. For example, (Orders,
                // CustId→Customers.Id) then (Orders, ProdId→Products.Id) give one key Orders with
                // a two-item list.
                if (!result.ContainsKey(foreignKey.TableName))
                {
                    foreignKeys = new List<ForeignKey>();
                    foreignKeys.Add(foreignKey);
                    result.Add(foreignKey.TableName, foreignKeys);
                }
                else
                {
                    result[foreignKey.TableName].Add(foreignKey);
                }
            }
            return result;
        }
        #endregion

        #region 获取存储过程中参数信息
        /// <summary>
        /// 获取存储过程中参数相关SQL
        /// </summary>
        /// <returns></returns>
        protected abstract string ListProcedureParametersSql();
        /// <summary>
        /// 获取存储过程中参数信息
        /// </summary>
        /// <returns></returns>
        public virtual List<ProcedureParameter> ListProcedureParameters()
        {
            List<ProcedureParameter> procedureParameters = new List<ProcedureParameter>();
            // There is no null check here. The SQL must return a table with ProcedureName,
            // ParameterName, ParameterType, Length and IsOutput columns.
            DataTable dt = this.Database.CreateViewCommandExecutor().ExecuteDataTable(this.ListProcedureParametersSql(), false);
            foreach (DataRow dr in dt.Rows)
            {
                ProcedureParameter p = new ProcedureParameter();
                p.ProcedureName = dr["ProcedureName"].ToString();
                p.ParameterName = dr["ParameterName"].ToString();
                p.ParameterType = dr["ParameterType"].ToString();
                // Length and IsOutput are kept as text; a DBNull becomes an empty string through
                // ToString.
                p.Length = dr["Length"].ToString();
                p.IsOutput = dr["IsOutput"].ToString();
                // The list is flat, with one entry per parameter row; callers group by
                // ProcedureName themselves if needed.
                procedureParameters.Add(p);
            }
            return procedureParameters;
        }
        #endregion

        #region 获取表信息
        /// <summary>
        /// 获取表列表相关SQL
        /// </summary>
        /// <returns></returns>
        protected abstract string ListTableNamesSql();
        /// <summary>
        /// 获取表列表
        /// </summary>
        /// <returns></returns>
        public virtual List<string> ListTableNames()
        {
            List<string> tables = new List<string>();
            // Names keep the row order the SQL returns, and LoadTableSchemas adds DataSet tables
            // in that order.
            DataTable dt = Database.CreateViewCommandExecutor().ExecuteDataTable(this.ListTableNamesSql(), false);
            foreach (DataRow dr in dt.Rows)
            {
                 tables.Add(dr["TableName"].ToString());
            }
            return tables;
        }
        #endregion

        #region 获取视图信息
        /// <summary>
        /// 获取视图列表相关SQL
        /// </summary>
        /// <returns></returns>
        protected abstract string ListViewNamesSql();
        /// <summary>
        /// 获取视图信息
        /// </summary>
        /// <returns></returns>
        public virtual List<string> ListViewNames()
        {
            List<string> views = new List<string>();
            DataTable dt = this.Database.CreateViewCommandExecutor().ExecuteDataTable(this.ListViewNamesSql(), false);
            foreach (DataRow dr in dt.Rows)
            {
                // View names are read from a column also named TableName, so the view SQL must
                // alias its name column that way.
                views.Add(dr["TableName"].ToString());
            }
            return views;
        }
        #endregion

        #region LoadSchemas
        /// <summary>
        /// 加载DataSet类的表结构
        /// </summary>
        /// <returns></returns>
        public DataSet LoadTableSchemas()
        {
            // true selects table names.
            return this.LoadTableSchemas(true);
        }
        /// <summary>
        /// 加载DataSet类的视图结构
        /// </summary>
        /// <returns></returns>
        public DataSet LoadViewSchemas()
        {
            // false selects view names.
            return this.LoadTableSchemas(false);
        }
        /// <summary>
        /// 加载DataSet类的表或视图结构
        /// </summary>
        /// <returns></returns>
        private DataSet LoadTableSchemas(bool isTable)
        {
            DataSet tempDataSet = new DataSet();
            // Names are fetched before the try, so an error while listing them reaches the caller
            // without the Close in the catch running.
            List<string> names = (isTable ? this.ListTableNames() : this.ListViewNames());
            try
            {
                // Open and the matching Close bracket the per-name queries, which run directly on
                // Database rather than through the view command executor.
                this.Database.Open();
                foreach (string item in names)
                {
                    // The always-false filter returns no rows but keeps the column structure, so
                    // each DataTable holds only the schema. The name is a quoted identifier, so
                    // names with spaces or reserved words work too.
                    DataTable schemaTable = this.Database.ExecuteDataTable("select * from \"" + item.Replace("\"", "\"\"") + "\" where 1 = 2", false);
                    schemaTable.TableName = item;
                    if (schemaTable != null)
                    {
                        // DataSet.Tables.Add throws on a duplicate table name, which ends loading
                        // through the catch.
                        tempDataSet.Tables.Add(schemaTable);
                    }
                }
                // Closes on the success path; on failure, the catch closes instead.
                this.Database.Close();
            }
            catch
            {
                // The connection is closed and the error goes on to the caller, so a failed
                // load is never taken for a whole one.
                this.Database.Close();
                throw;
            }
            // Each DataTable is named after its table or view, so callers can look tables up by
            // name in the returned DataSet.
            return tempDataSet;
        }
        #endregion

        #endregion
    }
}

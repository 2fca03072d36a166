/*
 * Provides a provider-neutral wrapper that owns one connection, one command, one data adapter and
 * one current transaction field, all created by the subclass in CreateDatabaseObjects and linked
 * in the constructor. Every execute, scalar, fill and update call goes through that one shared
 * command. The public overloads first reset its parameter list, then a private worker sets the
 * transaction and text and runs it. The caller opens the connection, may begin a transaction, runs
 * commands, then commits or rolls back and closes. Most failures are rethrown as DbException with
 * the original passed along, while Close and Update instead store the exception in the Exception
 * property and return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;

namespace Ixsalio.DbX
{
    /// <summary>
    /// DatabaseX 的摘要说明。
    /// 抽象类
    /// </summary>
    public abstract class DatabaseX : MarshalByRefObject, IDbX
    {
        #region Construction Methods

        /// <summary>
        /// 实例化数据库操作类
        /// </summary>
        public DatabaseX()
        {
            // The abstract factory runs here, inside the base constructor, so it runs before any
            // subclass constructor body; overrides must only create the three objects and must not
            // rely on subclass state.
            this.CreateDatabaseObjects();
            // Linking the command to the connection and making it the adapter's select command
            // lets the fill methods change only the command text and transaction, because the
            // adapter reuses this same command and its parameters.
            this.m_Command.Connection = this.m_Connection;
            this.m_DataAdapter.SelectCommand = this.m_Command;
        }

        #endregion

        #region Protected Abstract Methods

        /// <summary>
        /// 创建数据库相关对象
        /// </summary>
        protected abstract void CreateDatabaseObjects();

        #endregion

        #region Protected Members

        /// <summary>
        /// 当前数据库连接
        /// </summary>
        protected IDbConnection     m_Connection;

        /// <summary>
        /// 当前数据适配器
        /// </summary>
        protected IDbDataAdapter    m_DataAdapter;

        /// <summary>
        /// 当前数据库命令
        /// </summary>
        protected IDbCommand        m_Command;

        /// <summary>
        /// 当前的事务
        /// </summary>
        protected IDbTransaction    m_Transaction;

        /// <summary>
        /// 当前的连接字符串
        /// </summary>
        protected string m_ConnectionString = "";

        /// <summary>
        /// 当前的DataSet
        /// </summary>
        protected DataSet m_DataSet = new DataSet();

        /// <summary>
        /// 当前的DataTable
        /// </summary>
        protected DataTable m_DataTable = new DataTable();

        /// <summary>
        /// 当前异常
        /// </summary>
        protected Exception m_Exception = new Exception();

        #endregion

        #region Define Interface

        /// <summary>
        /// 当前的连接字符串
        /// </summary>
        public string ConnectionString
        {
            // Setting this does not touch an open connection; the value is copied onto the
            // connection only when Open runs.
            get { return this.m_ConnectionString; }
            set { this.m_ConnectionString = value; }
        }

        /// <summary>
        /// 当前的DataSet
        /// </summary>
        public DataSet DataSet
        {
            get { return this.m_DataSet; }
            set { this.m_DataSet = value; }
        }

        /// <summary>
        /// 当前的DataTable
        /// </summary>
        public DataTable DataTable
        {
            // Replaced by each GetDataTable call with the first result table, or with an empty
            // table when there is none.
            get { return this.m_DataTable; }
            set { this.m_DataTable = value; }
        }

        /// <summary>
        /// 当前的CommandType
        /// </summary>
        public CommandType CommandType
        {
            // Forwards to the shared command, so the type set here stays in effect for every later
            // execute and fill until it is set again.
            get { return this.m_Command.CommandType; }
            set { this.m_Command.CommandType = value; }
        }

        /// <summary>
        /// 当前的异常
        /// </summary>
        public Exception Exception
        {
            // Close and the Update methods record their caught exception here; the other failing
            // methods throw instead and leave this unchanged.
            get { return this.m_Exception; }
            set { this.m_Exception = value; }
        }


        #endregion

        #region Public Methods

        #region 关闭和打开数据库

        /// <summary>
        /// 关闭数据库  
        /// </summary>
        /// <returns>true:成功；false:失败</returns>
        public bool Close()
        {
            try
            {
                // Closing only when not already closed lets repeated Close calls succeed; a
                // failure is stored in Exception rather than thrown.
                if (this.m_Connection.State != ConnectionState.Closed) this.m_Connection.Close();
                return true;
            }
            catch (Exception e)
            {
                this.m_Exception = e;
                return false;
            }
        }

        /// <summary>
        /// 打开数据库  
		/// </summary>
		/// <returns>true:成功；false:失败</returns>
		public bool Open()
        {
            // Only the empty string is rejected here, and because this check sits before the try,
            // its DbException is not wrapped a second time.
            if (this.m_ConnectionString == "") { throw new DbException("Connectionstring not allow null ."); }
            try
            {
                // An open connection is closed first so its ConnectionString can be replaced,
                // which lets Open be called again to switch to another string.
                if (this.m_Connection.State != ConnectionState.Closed) this.m_Connection.Close();
                this.m_Connection.ConnectionString = this.m_ConnectionString;
                this.m_Connection.Open();
                return true;
            }
            catch (Exception e)
            {
                // Failures, including a malformed connection string, come back wrapped with the
                // provider message appended; this method returns true or throws and never returns
                // false.
                throw new DbException("Open database failed ." + e.Message, e);
            }
        }

        /// <summary>
        /// 打开数据库  
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>true:成功；false:失败</returns>
        public bool Open(string ConnectionString)
        {
            // An empty string returns false without changing the stored connection string; any
            // other value replaces it before opening.
            if (ConnectionString == "") { return false; }
            this.m_ConnectionString = ConnectionString;
            return this.Open();
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="Database">数据库名称</param>
        /// <param name="Server">服务器名称</param>
        /// <param name="UserName">用户名</param>
        /// <param name="Password">密码</param>
        /// <returns>true:成功；false:失败</returns>
        public bool Open(string Database, string Server, string UserName, string Password)
        {
            // This builds an SQLOLEDB provider string, so it only suits an OleDb-based connection.
            // The user name and password are quoted where needed, so a ';' inside one of them
            // stays part of the value.
            this.m_ConnectionString = ConnStringBuilder.BuildKeyValue("User ID", UserName) + " ; " + ConnStringBuilder.BuildKeyValue("pwd", Password) + ";Data Source=" + Server + ";Tag with column collation when possible=False;Initial Catalog=" + Database + ";Use Procedure for Prepare=1;Auto Translate=True;Persist Security Info=False;Provider=SQLOLEDB.1;Use Encryption for Data=False;Packet Size=4096";
            return this.Open();
        }
        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="Database">数据库名称</param>
        /// <param name="UserName">用户名</param>
        /// <param name="Password">密码</param>
        /// <returns>true:成功；false:失败</returns>
        public bool Open(string Database, string UserName, string Password)
        {
            // "(local)" names the default instance on this machine, so this opens the named
            // database there with the given login.
            return this.Open(Database, "(local)", UserName, Password);
        }

        /// <summary>
        /// 改变当前的数据库
        /// </summary>
        /// <param name="Database">数据库名称</param>
        /// <returns>true:成功；false:失败</returns>
        public bool ChangeDatabase(string Database)
        {
            try
            {
                // Needs an open connection; a provider failure comes back as DbException with the
                // provider message appended.
                this.m_Connection.ChangeDatabase(Database);
                return true;
            }
            catch (Exception e)
            {
                throw new DbException("Change database failed ." + e.Message, e);
            }
        }

        #endregion

        #region 事务相关

        /// <summary>
        /// 开始一个事务
        /// </summary>
        /// <returns>true:成功；false:失败</returns>
        public bool BeginTransaction()
        {
            // Beginning a transaction on a closed connection fails and is rethrown as DbException.
            try
            {
                // The transaction is kept in a field, and every later execute or fill attaches it
                // to the shared command.
                this.m_Transaction = this.m_Connection.BeginTransaction();
                return true;
            }
            catch (Exception e)
            {
                throw new DbException("Begin transaction failed ." + e.Message, e);
            }
        }

        /// <summary>
        /// 提交当前事务，事务结束
        /// </summary>
        /// <returns>true:成功；false:失败</returns>
        public bool Commit()
        {
            try
            {
                // Without a prior BeginTransaction the field is null, and the resulting exception
                // is wrapped in DbException like any other commit failure.
                this.m_Transaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                throw new DbException("Commit transaction failed ." + e.Message, e);
            }
        }

        /// <summary>
        /// 取消当前事务
        /// </summary>
        /// <returns>true:成功；false:失败</returns>
        public bool Rollback()
        {
            try
            {
                // This undoes every command run through this object since BeginTransaction,
                // because each of them was attached to this transaction.
                this.m_Transaction.Rollback();
                return true;
            }
            catch (Exception e)
            {
                throw new DbException("Rollback transaction failed ." + e.Message, e);
            }
        }

        #endregion

        #region 执行命令

        #region Private Methods

        /// <summary>
        /// Clearing first keeps parameters left on the shared command by the previous call from
        /// being sent with this one.
        /// </summary>
        private void ResetCommandParameters(IDataParameter Parameter)
        {
            this.m_Command.Parameters.Clear();
            this.m_Command.Parameters.Add(Parameter);
        }

        /// <summary>
        /// Parameters are added in array order, which matters for OleDb, where '?' markers bind by
        /// position.
        /// </summary>
        private void ResetCommandParameters(IDataParameter[] Parameters)
        {
            this.m_Command.Parameters.Clear();
            foreach (IDataParameter Parameter in Parameters)
            {
                this.m_Command.Parameters.Add(Parameter);
            }
        }
        /// <summary>
        /// 执行指定SQL语句(update,delete,insert,drop,alter,disable.....)
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>true:成功; false:失败</returns>
        private bool ExecuteNonQueryA(string CommandText)
        {
            try
            {
                // When no transaction has been begun the field is null and the command runs
                // outside any transaction.
                this.m_Command.Transaction = m_Transaction;
                this.m_Command.Connection = this.m_Connection;
                this.m_Command.CommandText = CommandText;
                // The affected row count is dropped; the method reports only success, and any
                // failure is rethrown rather than returned as false.
                this.m_Command.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                throw new DbException("ExecuteNonQuery failed .", e);
            }
        }

        #endregion

        /// <summary>
        /// 执行指定SQL语句(Update,delete,insert,drop,alter,disable.....)或执行无参数的存储过程
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>true:成功; false:失败</returns>
        public bool ExecuteNonQuery(string CommandText)
        {
            // Clearing the shared command's parameters makes this a parameterless call even right
            // after a parameterized one.
            this.m_Command.Parameters.Clear();
            return ExecuteNonQueryA(CommandText);
        }
        /// <summary>
        /// 执行指定存储过程(update,delete,insert,drop,alter,disable.....)
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数</param>
        /// <returns>true:成功; false:失败</returns>
        public bool ExecuteNonQuery(string Procedure, IDataParameter Parameter)
        {
            // Whether Procedure runs as a stored procedure or as SQL text depends on the
            // CommandType set earlier; this overload changes only the parameters.
            ResetCommandParameters(Parameter);
            return ExecuteNonQueryA(Procedure);
        }
        /// <summary>
        /// 执行指定存储过程(update,delete,insert,drop,alter,disable.....)
        /// </summary>
        /// <param name="Procedure">存储过程</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>true:成功; false:失败</returns>
        public bool ExecuteNonQuery(string Procedure, IDataParameter[] Parameters)
        {
            ResetCommandParameters(Parameters);
            return ExecuteNonQueryA(Procedure);
        }
        #endregion

       #region 执行标量查询

        #region Private Methods
        /// <summary>
        /// 执行指定语句(Select,Exec)
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:执行结果的第一行第一列, 失败:null</returns>
        private object ExecuteScalarA(string CommandText)
        {
            try
            {
                // Same preparation as the non-query path: the current transaction, the connection
                // and the text are set on the shared command.
                this.m_Command.Transaction = this.m_Transaction; 
                this.m_Command.Connection = this.m_Connection;
                this.m_Command.CommandText = CommandText;
                // Returns the first column of the first row; an empty result gives null and an SQL
                // NULL gives DBNull.Value.
                return this.m_Command.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new DbException("ExecuteScalar failed ." + e.Message, e);
            }
        }

        #endregion

        /// <summary>
        /// 执行指定语句(Select,Exec)
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:执行结果的第一行第一列, 失败:null</returns>
        public object ExecuteScalar(string CommandText)
        {
            this.m_Command.Parameters.Clear();
            return ExecuteScalarA(CommandText);
        }
        /// <summary>
        /// 执行指定存储过程(Select,Exec)
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数</param>
        /// <returns>成功:执行结果的第一行第一列, 失败:null</returns>
        public object ExecuteScalar(string Procedure, IDataParameter Parameter)
        {
            ResetCommandParameters(Parameter);
            return ExecuteScalarA(Procedure);
        }
        /// <summary>
        /// 执行指定存储过程(Select,Exec)
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>成功:执行结果的第一行第一列, 失败:null</returns>
        public object ExecuteScalar(string Procedure, IDataParameter[] Parameters)
        {
            ResetCommandParameters(Parameters);
            return ExecuteScalarA(Procedure);
        }

        #endregion

        #region 获取数据集

        #region Private Methods
        /// <summary>
        /// 执行指定语句(Select,Exec)
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:执行结果的DataSet, 失败:null</returns>
        private DataSet GetDataSetA(string CommandText)
        {
            // A fresh DataSet per call keeps results from merging with an earlier fill; the new
            // one also replaces the DataSet property.
            DataSet DataSetX = new DataSet();
            try
            {
                // Connection is not set here because the constructor already made this command,
                // linked to the connection, the adapter's select command.
                this.m_Command.Transaction = this.m_Transaction;
                this.m_Command.CommandText = CommandText;
                // Fill opens and closes the connection itself when it is closed, and otherwise
                // leaves it open.
                this.m_DataAdapter.Fill(DataSetX);
                this.m_DataSet = DataSetX;
                return DataSetX;
            }
            catch (Exception e)
            {
                throw new DbException("GetDataSet failed ." + e.Message, e);
            }
        }

        #endregion

        /// <summary>
        /// 获得指定语句的DataSet
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:执行结果的DataSet, 失败:null</returns>
        public DataSet GetDataSet(string CommandText)
        {
            this.m_Command.Parameters.Clear();
            return GetDataSetA(CommandText);
        }
        /// <summary>
        /// 执行指定的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数</param>
        /// <returns>成功:执行结果的DataSet, 失败:null</returns>
        public DataSet GetDataSet(string Procedure, IDataParameter Parameter)
        {
            ResetCommandParameters(Parameter);
            return GetDataSetA(Procedure);
        }
        /// <summary>
        /// 执行指定的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>成功:执行结果的DataSet, 失败:null</returns>
        public DataSet GetDataSet(string Procedure, IDataParameter[] Parameters)
        {
            ResetCommandParameters(Parameters);
            return GetDataSetA(Procedure);
        }

        #endregion

        #region 获取数据表

        #region Private Methods
        /// <summary>
        /// 执行指定语句(Select,Exec)
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:执行结果的DataTable, 失败:null</returns>
        private DataTable GetDataTableA(string CommandText)
        {
            DataSet DataSetX = new DataSet();
            DataTable Table = new DataTable();
            try
            {
                this.m_Command.Transaction = this.m_Transaction;
                this.m_Command.CommandText = CommandText;
                this.m_DataAdapter.Fill(DataSetX);
                // A query that yields no result set leaves Tables empty, so an empty DataTable is
                // returned instead of null; with several result sets only the first is kept.
                if (DataSetX.Tables.Count > 0)
                    Table = DataSetX.Tables[0];
                this.m_DataTable = Table;
                return Table;
            }
            catch (Exception e)
            {
                throw new DbException("GetDataTablefailed ." + e.Message, e);
            }
        }
       
        #endregion

        /// <summary>
        /// 获得指定语句的DataTable
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:执行结果的DataTable, 失败:null</returns>
        public DataTable GetDataTable(string CommandText)
        {
            this.m_Command.Parameters.Clear();
            return GetDataTableA(CommandText);
        }
        /// <summary>
        /// 执行指定的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数</param>
        /// <returns>成功:执行结果的DataTable, 失败:null</returns>
        public DataTable GetDataTable(string Procedure, IDataParameter Parameter)
        {
            ResetCommandParameters(Parameter);
            return GetDataTableA(Procedure);
        }
        /// <summary>
        /// 执行指定的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>成功:执行结果的DataTable, 失败:null</returns>
        public DataTable GetDataTable(string Procedure, IDataParameter[] Parameters)
        {
            ResetCommandParameters(Parameters);
            return GetDataTableA(Procedure);
        }
        #endregion

        #region 更新数据

        #region Private Methods

        private string UpdateParameterName(int Index)
        {
            return (this.m_Command is OracleCommand ? "p" : "@p") + Index;
        }

        private string UpdateParameterMarker(int Index)
        {
            if (this.m_Command is OleDbCommand) return "?";
            if (this.m_Command is OracleCommand) return ":p" + Index;
            return "@p" + Index;
        }

        /// <summary>
        /// The parameter comes from the shared command's factory, so its type matches the provider;
        /// the value is stored as given, including DBNull.
        /// </summary>
        private IDataParameter BuildUpdateParameter(int Index, object Value)
        {
            IDataParameter Parameter = this.m_Command.CreateParameter();
            Parameter.ParameterName = UpdateParameterName(Index);
            Parameter.Value = Value;
            return Parameter;
        }

        /// <summary>
        /// Builds and runs one parameterized UPDATE per row, in row order, with the key column in
        /// the WHERE clause and every other non-Unique column in the SET list.
        /// </summary>
        private bool UpdateRows(DataTable Table, string TableName, string UpdateIdName)
        {
            string KeyName = UpdateIdName;
            // Without a key name from the caller, the last column flagged Unique is the key, else
            // the first column.
            foreach (DataColumn DC in Table.Columns)
            {
                if (DC.Unique && UpdateIdName == null) KeyName = DC.ColumnName;
            }
            // This fallback applies only when no name was given and no column is flagged Unique.
            if (KeyName == null) KeyName = Table.Columns[0].ColumnName;
            // Every row is written regardless of its RowState.
            for (int i = 0; i < Table.Rows.Count; i++)
            {
                List<IDataParameter> Parameters = new List<IDataParameter>();
                string StrUpdate = "update " + TableName + " set ";
                foreach (DataColumn DC in Table.Columns)
                {
                    // Unique columns and the key are left out of SET, so they are never changed;
                    // Parameters.Count doubles as the next marker index.
                    if (DC.Unique || DC.ColumnName == KeyName) continue;
                    // For columns Id (Unique), Name and Age in table T on SqlServer, a row gives
                    // "update T set Name=@p0,Age=@p1," at this point, with values for @p0 and @p1
                    // added in the same order.
                    StrUpdate = StrUpdate + DC.ColumnName + "=" + UpdateParameterMarker(Parameters.Count) + ",";
                    Parameters.Add(BuildUpdateParameter(Parameters.Count, Table.Rows[i][DC]));
                }
                string StrWhere = KeyName + "=" + UpdateParameterMarker(Parameters.Count);
                // The key value goes last, matching its marker's place after all SET markers,
                // which keeps the positional '?' binding of OleDb in step.
                Parameters.Add(BuildUpdateParameter(Parameters.Count, Table.Rows[i][KeyName]));
                // Dropping the trailing comma and appending the key condition gives, in the
                // example, "update T set Name=@p0,Age=@p1 where Id=@p2".
                StrUpdate = StrUpdate.Substring(0, StrUpdate.Length - 1) + " where " + StrWhere;
                // Each row runs on its own through ExecuteNonQuery with whatever CommandType the
                // caller set; a failing row throws, and rows already sent stay written unless an
                // open transaction is rolled back.
                bool blnRel = ExecuteNonQuery(StrUpdate, Parameters.ToArray());
                if (!blnRel) return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 通过Update语句更新数据表
        /// </summary>
        /// <param name="Table">数据表</param>
        /// <param name="TableName">数据表名</param>
        /// <param name="UpdateIdName">数据表的标识列列名</param>
        /// <returns>ture,false</returns>
        public bool Update(DataTable Table, string TableName, string UpdateIdName)
        {
            try
            {
                // Any exception, including a failed row from ExecuteNonQuery, is stored in
                // Exception and reported as false.
                return UpdateRows(Table, TableName, UpdateIdName);
            }
            catch (Exception e)
            {
                this.m_Exception = e;
                return false;
            }
        }
        /// <summary>
        /// 通过Update语句更新数据表
        /// </summary>
        /// <param name="Table">数据表</param>
        /// <param name="TableName">数据表名</param>
        /// <returns>ture,false</returns>
        public bool Update(DataTable Table, string TableName)
        {
            try
            {
                // When no key is given, a Unique column or else the first column is the key. A
                // table with no columns throws, and that is reported as false.
                return UpdateRows(Table, TableName, null);
            }
            catch (Exception e)
            {
                this.m_Exception = e;
                return false;
            }
        }        
        /// <summary>
        /// 通过Update语句更新数据表
        /// </summary>
        /// <param name="Table">数据表</param>
        /// <returns>ture,false</returns>
        public bool Update(DataTable Table)
        {
            // The DataTable's own TableName is used as the SQL table name, and the key is inferred
            // from the columns.
            return this.Update(Table, Table.TableName);
        }

        /// <summary>
        /// 通过Update语句更新数据集中的所有数据表
        /// </summary>
        /// <param name="DataSetX">数据集</param>
        /// <returns>ture,false</returns>
        public bool Update(DataSet DataSetX)
        {
            // Starting from false means a DataSet with no tables returns false; otherwise the
            // result is that of the last table, or false at the first table that fails, leaving
            // later tables unwritten.
            bool blnRel = false;
            foreach (DataTable Table in DataSetX.Tables)
            {
                blnRel = this.Update(Table);
                if (!blnRel) return blnRel;
            }

            return blnRel;
        }

        #endregion

        #endregion
    }
}

/*
 * Wraps one reusable SqlConnection and runs text or stored-procedure commands on it, filling a
 * DataTable or DataSet through SqlDataAdapter. Every execution goes through Execute, which opens
 * the connection when needed and closes it afterwards only if it was closed before. A caller that
 * calls Open first therefore keeps one connection across commands until Close. SqlExceptions are
 * rethrown as ConnectionException or CommandException, and the executors created here are given
 * this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Ixsalio.DBFramework
{
    /// <summary>
    /// SQL Server 数据库，基于 System.Data.SqlClient
    /// </summary>
    class SqlServerDatabase : IDatabase
    {
        private string _connectionString;
        /// <summary>
        /// Created without a connection string; Open assigns the current ConnectionString each time
        /// it actually opens.
        /// </summary>
        private SqlConnection _connection = new SqlConnection();

        /// <summary>
        /// 数据库连接字符串，在下次打开连接时生效
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// 打开数据库连接，连接失败时引发 ConnectionException
        /// </summary>
        public bool Open()
        {
            // An open connection is reused as is; setting ConnectionString on an open
            // SqlConnection would throw.
            if (_connection.State == ConnectionState.Open)
            {
                return true;
            }

            try
            {
                _connection.ConnectionString = _connectionString;
                _connection.Open();
            }
            catch (SqlException ex)
            {
                // Only SqlException is wrapped, and other exceptions from setting the string or
                // opening pass through unchanged.
                throw new ConnectionException(ex.Message, ex);
            }
            return true;
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public bool Close()
        {
            _connection.Close();
            return true;
        }

        /// <summary>
        /// 执行命令并返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string commandText, bool isProcedure)
        {
            // A null parameter list runs the command without parameters.
            return ExecuteDataTable(commandText, isProcedure, null);
        }

        /// <summary>
        /// 以参数执行命令并返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            DataTable dt = new DataTable();
            // SqlDataAdapter.Fill leaves an already open connection open, and Execute has opened
            // it at this point.
            Execute(commandText, isProcedure, parameters, command => new SqlDataAdapter(command).Fill(dt));
            return dt;
        }

        /// <summary>
        /// 以参数执行命令并返回结果集
        /// </summary>
        public DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            DataSet ds = new DataSet();
            Execute(commandText, isProcedure, parameters, command => new SqlDataAdapter(command).Fill(ds));
            return ds;
        }

        /// <summary>
        /// 创建数据表操作命令执行器
        /// </summary>
        public ITableCommandExecutor CreateTableCommandExecutor()
        {
            return new CommandExecutor(this);
        }

        /// <summary>
        /// 创建视图操作命令执行器
        /// </summary>
        public IViewCommandExecutor CreateViewCommandExecutor()
        {
            return new CommandExecutor(this);
        }

        /// <summary>
        /// 在连接上执行命令；连接未打开时在执行期间打开，命令失败时引发 CommandException
        /// </summary>
        private void Execute(string commandText, bool isProcedure, IList<IDataParameter> parameters, Action<SqlCommand> action)
        {
            // Recorded before Open, so a connection the caller opened stays open while one opened
            // here is closed again.
            bool closeAfter = _connection.State != ConnectionState.Open;
            Open();
            using (SqlCommand command = _connection.CreateCommand())
            {
                command.CommandText = commandText;
                // For a stored procedure, commandText is the procedure name.
                command.CommandType = isProcedure ? CommandType.StoredProcedure : CommandType.Text;
                if (parameters != null)
                {
                    foreach (IDataParameter parameter in parameters)
                    {
                        // Each parameter must be a SqlParameter, because the SQL Server parameter
                        // collection rejects other IDataParameter types.
                        command.Parameters.Add(parameter);
                    }
                }

                try
                {
                    action(command);
                }
                catch (SqlException ex)
                {
                    // The command text is carried along with the message so the failing SQL can be
                    // reported.
                    throw new CommandException(ex.Message, commandText, ex);
                }
                finally
                {
                    // Output values stay on the parameters; they are released so that they can be
                    // passed again.
                    command.Parameters.Clear();
                    // Runs on success and on failure alike, so a connection opened only for this
                    // command is not left open.
                    if (closeAfter)
                    {
                        Close();
                    }
                }
            }
        }
    }
}

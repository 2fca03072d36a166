using System;
using System.Data;

namespace Ixsalio.DbX
{
	/// <summary>
    /// IDbX 接口定义了DbX类库中一套统一的标准，用于实现面向接口的数据库编程。
    /// </summary>
    /// <remarks>
	/// IDbX 是DbX类库接口设计核心，实现的类必须实现该接口定义的属性和方法，
    /// 这样数据库编程面向接口。
    /// </remarks>
    /// <example>通过IDbX接口，你可以对实现了该接口的数据库进行增、删、改、查的操作，
    /// 对数据库中声明的存储过程进行调用.下面是一个简单的例子：
    /// 
    /// <code>
    /// //实例化数据库操作对象（以 OleDbX为例）
    /// IDbX Db=new OleDbX();
    /// 
    /// //设置连接数据库的连接字符串
    /// Db.ConnectionString=
    /// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Database+"";
    /// 
    /// //打开数据库 
    /// Db.Open();
    /// 
    /// //获取数据集
    /// DataSet CurrentDataSet=Db.GetDataSet("select * from t_Customer");
    /// 
    /// //关闭数据库
    /// Db.Close();
    /// </code>
    /// </example>
	public interface IDbX
	{
        #region 属性定义

        #region CommonProperties
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string ConnectionString
		{
			// Open() reads this value. Changing it on an open connection has no effect until the
			// next Open.
			get;
			set;
        }

		/// <summary>
		/// 当前使用的 Dataset
		/// </summary>
		DataSet DataSet
		{
			// Implementations replace this with the result of each GetDataSet; the previous
			// DataSet is kept as it was.
			get;
			set;
		}

        /// <summary>
        /// 当前使用的 DataTable
        /// </summary>
        DataTable DataTable
        {
            // Implementations replace this with the result of each GetDataTable.
            get;
            set;
        }


        /// <summary>
        /// 对 数据库执行的 SQL 命令 类型 
        /// </summary>
        /// <example>
        /// 常用的SQL命令执行类型
        /// <code>
        /// //执行SQL文本命令
        /// OleDbX.CommandType=CommandType.Text;
        ///
        /// //执行存储过程
        /// OleDbX.CommandType=CommandType.StoredProcedure;
        /// 
        /// //直接读取数据表
        /// OleDbX.CommandType=CommandType.TableDirect;
        /// </code>
        /// </example>
        CommandType CommandType
        {
            // This sets the type on the single shared command, so it persists for every later call
            // until it is changed.
            get;
            set;
        }


		/// <summary>
		/// 异常(当数据库操作过程中产生异常，则捕获异常不会向外部抛出，
		/// 而是将Exception 赋值给Exception属性)
		/// </summary>
		Exception Exception
		{
			// In DatabaseX only Close and the Update overloads store failures here and return
			// false. Open, the execute and query methods, and the transaction methods throw
			// DbException.
			get;
			set;
		}

        #endregion
    
        #endregion

	    #region 方法定义

	    #region 更改当前使用的数据库
	    /// <summary>
	    /// 改变当前的数据库
	    /// </summary>
	    /// <param name="Database">数据库名称</param>
	    /// <returns>true:成功，false:失败</returns>
	    bool ChangeDatabase(string Database);
	    #endregion

        #region 打开数据库
        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <returns>true:成功 false:失败</returns>
        bool Open();
        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>true:成功 false:失败</returns>
        bool Open(string ConnectionString);
        #endregion

        #region 关闭数据库
        /// <summary>
        /// 关闭数据库
        /// </summary>
        /// <returns>true:成功 false:失败</returns>
        bool Close();
        #endregion

	    #region 执行一个语句或存储过程,返回布尔类型

        #region 执行一个SQL语句/存储过程
        /// <summary>
        /// 执行SQL语句/存储过程
        /// </summary>
        /// <param name="CommandText">要执行的SQL语句/存储过程名</param>
        /// <returns>true:成功，false:失败</returns>
        bool ExecuteNonQuery(string CommandText);
        #endregion

        #region 执行一个带参数的存储过程
        /// <summary>
        /// 执行带参数的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数对象</param>
        /// <returns>true:成功，false:失败</returns>
        bool ExecuteNonQuery(string Procedure, IDataParameter Parameter);
        /// <summary>
        /// 执行带参数的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>true:成功，false:失败</returns>
        bool ExecuteNonQuery(string Procedure, IDataParameter[] Parameters);
        #endregion

        #endregion

        #region 对数据库进行查询

        #region 执行指定的查询语句,返回第一行第一列
        /// <summary>
        /// 执行指定语句
        /// </summary>
        /// <param name="CommandText">要执行的SQL语句</param>
        /// <returns>object类型:执行错误返回null,执行成功则返回执行语句返回的第一行第一列</returns>
        object ExecuteScalar(string CommandText);

        /// <summary>
        /// 执行带参数的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数对象</param>
        /// <returns>object类型:执行错误返回null,执行成功则返回执行语句返回的第一行第一列</returns>
        object ExecuteScalar(string Procedure, IDataParameter Parameter);

        /// <summary>
        /// 执行带参数的存储过程
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>object类型:执行错误返回null,执行成功则返回执行语句返回的第一行第一列</returns>
        object ExecuteScalar(string Procedure, IDataParameter[] Parameters);

        #endregion

        #region 执行查询,返回DataSet
        /// <summary>
        /// 执行查询语句
        /// </summary>
        /// <param name="CommandText">SQL语句</param>
        /// <returns>成功:返回结果集的DataSet, 失败:null</returns>
        DataSet GetDataSet(string CommandText);

        /// <summary>
        /// 执行指定的store procedure
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数对象</param>
        /// <returns>成功:返回结果集的DataSet, 失败:null</returns>
        DataSet GetDataSet(string Procedure, IDataParameter Parameter);

        /// <summary>
        /// 执行指定的store procedure
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>成功:返回结果集的DataSet, 失败:null</returns>
        DataSet GetDataSet(string Procedure, IDataParameter[] Parameters);

        #endregion

        #region 执行查询,返回 DataTable
        /// <summary>
        /// 执行指定语句
        /// </summary>
        /// <param name="CommandText">SQL语句或存储过程名</param>
        /// <returns>成功:返回结果集的第一个DataTable, 失败:null</returns>
        DataTable GetDataTable(string CommandText);

        /// <summary>
        /// 执行指定的store procedure
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameter">参数对象</param>
        /// <returns>成功:返回结果集的第一个DataTable, 失败:null</returns>
        DataTable GetDataTable(string Procedure, IDataParameter Parameter);

        /// <summary>
        /// 执行指定的store procedure
        /// </summary>
        /// <param name="Procedure">存储过程名</param>
        /// <param name="Parameters">参数数组</param>
        /// <returns>成功:返回结果集的第一个DataTable, 失败:null</returns>
        DataTable GetDataTable(string Procedure, IDataParameter[] Parameters);
        #endregion
        #endregion
	
        #region 打开事务
        /// <summary>
        /// 开始事务
        /// </summary>
        /// <returns>true:成功，false:失败</returns>
        bool BeginTransaction();
        #endregion

        #region 提交事务
        /// <summary>
        /// 提交当前事务
        /// </summary>
        /// <returns>true:成功，false:失败</returns>
        bool Commit();
        #endregion

        #region 关闭事务
        /// <summary>
        /// 回滚当前事务
        /// </summary>
        /// <returns>true:成功，false:失败</returns>
        bool Rollback();
        #endregion
    
        #region 更新某个数据表

        /// <summary>
		/// 更新数据表第一个主键或者是唯一列，而且字符类型带上单引号
		/// </summary>
		/// <param name="Table">数据表</param>
		/// <returns>true:成功，false:失败</returns>
        bool Update(DataTable Table);
        #endregion

        #region 更新 DataSet
        /// <summary>
        /// 更新数据集，字符类型带上单引号。
        /// </summary>
        /// <param name="DataSetX">数据集</param>
        /// <returns>true:成功，false:失败</returns>
        bool Update(DataSet DataSetX);
        #endregion
		#endregion
	}
}

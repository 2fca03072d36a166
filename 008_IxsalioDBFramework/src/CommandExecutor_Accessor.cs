/*
 * Exposes the members of the Ixsalio.DBFramework.CommandExecutor type, including its non-public
 * fields, to unit tests by routing every call through an MSTest PrivateObject. A test wraps an
 * executor instance with AttachShadow or with the constructor. Each member then puts its arguments
 * into an object array and the exact parameter types into a parallel Type array in the same order,
 * and PrivateObject finds and calls the matching member on the wrapped instance by reflection. The
 * object that comes back is cast to the declared return type. No state lives here except the
 * shared type handle and the wrapped object held by the base class.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Data;
using Ixsalio.DBFramework;

namespace Ixsalio.DBFramework
{
    /// <summary>
    ///执行 CommandExecutor 类的 TestShadow
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.CommandExecutor")]
    public class CommandExecutor_Accessor : BaseShadow, ITableCommandExecutor_Accessor, IViewCommandExecutor_Accessor
    {
        /// <summary>
        /// Resolved once from the assembly display name and the full type name, and shared by every
        /// accessor instance. AttachShadow binds each wrapped object to this handle, so member
        /// lookups run against CommandExecutor rather than against the runtime type of the object
        /// passed in.
        /// </summary>
        [NonSerialized()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.CommandExecutor");

        /// <summary>
        /// The base class stores target as m_privateObject, which every forwarding member below
        /// uses. The caller must already have built it over a CommandExecutor instance.
        /// </summary>
        public CommandExecutor_Accessor(PrivateObject target)
            : base(target)
        {
        }

        /// <summary>
        /// Gives tests the same shared PrivateType, for reaching static members of the target type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Hides the base class's static AttachShadow with a typed version. It wraps target in a
        /// PrivateObject bound to the shared type handle and returns a new accessor over it.
        /// </summary>
        public static new CommandExecutor_Accessor AttachShadow(object target)
        {
            return new CommandExecutor_Accessor(new PrivateObject(target, m_privateType));
        }

        #region 为用于属性” Ixsalio.DBFramework.CommandExecutor.Database 生成的代理方法

        [ShadowingAttribute("Database")]
        public IDatabase Database
        {
            [ShadowingAttribute("get_Database@0")]
            get
            {
                // Empty Type and argument arrays select the parameterless member. A property is
                // read through its getter method, get_Database, because Invoke calls methods by
                // name.
                Type[] types = new Type[] { };
                object[] args = new object[] { };
                return (IDatabase)m_privateObject.Invoke("get_Database", types, args);
            }
        }

        #endregion

        #region 为用于属性” Ixsalio.DBFramework.CommandExecutor.IsInTransaction 生成的代理方法

        [ShadowingAttribute("IsInTransaction")]
        public bool IsInTransaction
        {
            [ShadowingAttribute("get_IsInTransaction@0")]
            get
            {
                Type[] types = new Type[] { };
                object[] args = new object[] { };
                // The getter's bool comes back boxed as object, and this cast unboxes it. If the
                // invocation yielded null, the unboxing would throw NullReferenceException rather
                // than reading as false.
                return (bool)m_privateObject.Invoke("get_IsInTransaction", types, args);
            }
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.BeginTransaction(不含参数) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@0")]
        public IDbTransaction BeginTransaction()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.BeginTransaction(System.Double) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@1")]
        public IDbTransaction BeginTransaction(double activeTime)
        {
            // The tag BeginTransaction@1 records only the parameter count, and the IsolationLevel
            // overload below carries the same tag. The Type array, here holding only double, is
            // what actually picks this overload.
            Type[] types = new Type[] { typeof(double) };
            object[] args = new object[] { activeTime };
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.BeginTransaction(System.Data.IsolationLevel) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@1")]
        public IDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            // Naming IsolationLevel in the Type array keeps the lookup away from the double
            // overload. For example, BeginTransaction(IsolationLevel.Serializable) resolves only
            // to BeginTransaction(IsolationLevel).
            Type[] types = new Type[] { typeof(System.Data.IsolationLevel) };
            object[] args = new object[] { isolationLevel };
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.BeginTransaction(System.Data.IsolationLevel, System.Double) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@2")]
        public IDbTransaction BeginTransaction(IsolationLevel isolationLevel, double activeTime)
        {
            // Entries follow the target's parameter order, IsolationLevel then double, and the
            // argument array below must use the same order. Swapping only one of the two arrays
            // would pair each value with the wrong type.
            Type[] types = new Type[]
			{ 
				typeof(System.Data.IsolationLevel),
				typeof(double)
			};
            object[] args = new object[]
			{ 
				isolationLevel,
				activeTime
			};
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.Commit 生成的代理方法

        [ShadowingAttribute("Commit@0")]
        public bool Commit()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            // Returns the target's own bool result unchanged; the accessor keeps no transaction
            // bookkeeping of its own.
            return (bool)m_privateObject.Invoke("Commit", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.Rollback 生成的代理方法

        [ShadowingAttribute("Rollback@0")]
        public bool Rollback()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            return (bool)m_privateObject.Invoke("Rollback", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.CloseConnection 生成的代理方法

        [ShadowingAttribute("CloseConnection@0")]
        public void CloseConnection()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            // The object returned by Invoke is ignored because CloseConnection returns nothing.
            m_privateObject.Invoke("CloseConnection", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.OpenConnection 生成的代理方法

        [ShadowingAttribute("OpenConnection@0")]
        public void OpenConnection()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            m_privateObject.Invoke("OpenConnection", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteReader(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteReader@2")]
        public IDataReader ExecuteReader(string commandText, bool isProcedure)
        {
            // Because the types are given explicitly, commandText may be null without making the
            // lookup ambiguous; the null is handed to the target method as is.
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure
			};
            return (IDataReader)m_privateObject.Invoke("ExecuteReader", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteReader(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteReader@3")]
        public IDataReader ExecuteReader(string commandText, bool isProcedure, IDataParameter parameter)
        {
            // Listing the declared interface type IDataParameter, rather than the runtime type of
            // parameter, keeps the lookup on this overload even when parameter is null.
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Data.IDataParameter)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameter
			};
            return (IDataReader)m_privateObject.Invoke("ExecuteReader", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteReader(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteReader@3")]
        public IDataReader ExecuteReader(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            // This overload shares the ExecuteReader@3 tag and the first two types with the
            // single-parameter overload above. The closed generic IList<IDataParameter> in the
            // third slot is the only thing separating the two.
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Collections.Generic.IList<System.Data.IDataParameter>)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameters
			};
            return (IDataReader)m_privateObject.Invoke("ExecuteReader", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteNonQuery(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteNonQuery@2")]
        public int ExecuteNonQuery(string commandText, bool isProcedure)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure
			};
            // The int count comes back boxed and is unboxed here. A null result would throw
            // NullReferenceException instead of reading as zero.
            return (int)m_privateObject.Invoke("ExecuteNonQuery", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteNonQuery(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteNonQuery@3")]
        public int ExecuteNonQuery(string commandText, bool isProcedure, IDataParameter parameter)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Data.IDataParameter)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameter
			};
            return (int)m_privateObject.Invoke("ExecuteNonQuery", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteNonQuery(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteNonQuery@3")]
        public int ExecuteNonQuery(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Collections.Generic.IList<System.Data.IDataParameter>)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameters
			};
            return (int)m_privateObject.Invoke("ExecuteNonQuery", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteDataSet(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteDataSet@2")]
        public DataSet ExecuteDataSet(string commandText, bool isProcedure)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure
			};
            // DataSet is a reference type, so this is a plain reference cast, and a null from the
            // target passes through as null.
            return (DataSet)m_privateObject.Invoke("ExecuteDataSet", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteDataSet(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteDataSet@3")]
        public DataSet ExecuteDataSet(string commandText, bool isProcedure, IDataParameter parameter)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Data.IDataParameter)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameter
			};
            return (DataSet)m_privateObject.Invoke("ExecuteDataSet", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteDataSet(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteDataSet@3")]
        public DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Collections.Generic.IList<System.Data.IDataParameter>)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameters
			};
            return (DataSet)m_privateObject.Invoke("ExecuteDataSet", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteDataTable(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteDataTable@2")]
        public DataTable ExecuteDataTable(string commandText, bool isProcedure)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure
			};
            return (DataTable)m_privateObject.Invoke("ExecuteDataTable", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteDataTable(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteDataTable@3")]
        public DataTable ExecuteDataTable(string commandText, bool isProcedure, IDataParameter parameter)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Data.IDataParameter)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameter
			};
            // As with the other three-argument overloads, only the third Type entry tells this
            // call apart from the list version that follows.
            return (DataTable)m_privateObject.Invoke("ExecuteDataTable", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ExecuteDataTable(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteDataTable@3")]
        public DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            Type[] types = new Type[]
			{ 
				typeof(string),
				typeof(bool),
				typeof(System.Collections.Generic.IList<System.Data.IDataParameter>)
			};
            object[] args = new object[]
			{ 
				commandText,
				isProcedure,
				parameters
			};
            return (DataTable)m_privateObject.Invoke("ExecuteDataTable", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.CommandExecutor.ToString(不含参数) 生成的代理方法

        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            // Overrides object.ToString so that printing the accessor, for instance in an
            // assertion message, shows the wrapped executor's text rather than the accessor's type
            // name.
            return (string)m_privateObject.Invoke("ToString", types, args);
        }

        #endregion

        #region 为用于字段” Ixsalio.DBFramework.CommandExecutor._database 生成的代理方法

        [ShadowingAttribute("_database")]
        public IDatabase _database
        {
            get
            {
                // Reads the private field directly, without going through the Database property.
                return (IDatabase)m_privateObject.GetField("_database");
            }
            set
            {
                // Writes the private field in place, which lets a test replace the executor's
                // IDatabase even though the target offers no public setter for it.
                m_privateObject.SetField("_database", value);
            }
        }

        #endregion

        #region 为用于字段” Ixsalio.DBFramework.CommandExecutor._isInTransaction 生成的代理方法

        [ShadowingAttribute("_isInTransaction")]
        public bool _isInTransaction
        {
            get
            {
                // Returns the stored flag itself; the cast unboxes the boxed bool that GetField
                // hands back.
                return (bool)m_privateObject.GetField("_isInTransaction");
            }
            set
            {
                // Forcing this flag lets a test put the executor into or out of the in-transaction
                // state without calling BeginTransaction, Commit or Rollback. Whether the target's
                // other members honor a forced value depends on their own code.
                m_privateObject.SetField("_isInTransaction", value);
            }
        }

        #endregion
    }
}

/*
 * Forwards calls on the ITableCommandExecutor contract to a wrapped object through an MSTest
 * PrivateObject whose lookups are bound to the ITableCommandExecutor type. It covers the
 * transaction members, Database, and the reader, non-query, DataSet and DataTable overloads. Each
 * one builds a Type array naming the exact signature and an argument array in the same order.
 * Every forwarding member is virtual, so a test can derive from this class and replace single
 * calls while the rest still reach the wrapped object. Value-type results are unboxed, and
 * reference results let null through.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Data;
using System.Collections.Generic;

namespace Ixsalio.DBFramework
{
    /// <summary>
    ///执行 ITableCommandExecutor 类的 TestShadow
    ///</summary>
    public class ITableCommandExecutor_Impl : BaseShadow, ITableCommandExecutor_Accessor, IViewCommandExecutor_Accessor
    {
        /// <summary>
        /// Resolved from the interface's full name, so the member names and signatures below are
        /// looked up as declared on ITableCommandExecutor. The handle is shared by all instances
        /// and used by AttachShadow.
        /// </summary>
        [NonSerialized()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.ITableCommandExecutor");

        /// <summary>
        /// Stores target in the base class, where every forwarding member reads it as
        /// m_privateObject.
        /// </summary>
        public ITableCommandExecutor_Impl(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Binds target to the interface handle rather than to its runtime type. It hides the base
        /// class's static AttachShadow so callers get this typed accessor back.
        /// </summary>
        public static new ITableCommandExecutor_Impl AttachShadow(object target)
        {
            return new ITableCommandExecutor_Impl(new PrivateObject(target, m_privateType));
        }

        #region 为用于属性” Ixsalio.DBFramework.ITableCommandExecutor.IsInTransaction 生成的代理方法

        [ShadowingAttribute("IsInTransaction")]
        public virtual bool IsInTransaction
        {
            [ShadowingAttribute("get_IsInTransaction@0")]
            get
            {
                // Reads the property through its getter method, get_IsInTransaction. The empty
                // Type array picks the parameterless getter, and the cast unboxes the bool.
                Type[] types = new Type[] { };
                object[] args = new object[] { };
                return (bool)m_privateObject.Invoke("get_IsInTransaction", types, args);
            }
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.BeginTransaction(不含参数) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@0")]
        public virtual IDbTransaction BeginTransaction()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.BeginTransaction(System.Double) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@1")]
        public virtual IDbTransaction BeginTransaction(double activeTime)
        {
            // This overload and the IsolationLevel overload share the BeginTransaction@1 tag. They
            // are told apart only by the single entry in the Type array, double here.
            Type[] types = new Type[] { typeof(double) };
            object[] args = new object[] { activeTime };
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.BeginTransaction(System.Data.IsolationLevel) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@1")]
        public virtual IDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            // With IsolationLevel as the only Type entry, the lookup cannot fall on the double
            // overload above, even though both take one argument.
            Type[] types = new Type[] { typeof(System.Data.IsolationLevel) };
            object[] args = new object[] { isolationLevel };
            return (IDbTransaction)m_privateObject.Invoke("BeginTransaction", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.BeginTransaction(System.Data.IsolationLevel, System.Double) 生成的代理方法

        [ShadowingAttribute("BeginTransaction@2")]
        public virtual IDbTransaction BeginTransaction(IsolationLevel isolationLevel, double activeTime)
        {
            // Entries follow the interface's parameter order, IsolationLevel then double, matching
            // the argument array built next.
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

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.Commit 生成的代理方法

        [ShadowingAttribute("Commit@0")]
        public virtual bool Commit()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            // Returns whatever bool the wrapped object's Commit reports. A derived test class can
            // override this member to fake the outcome without touching the wrapped object.
            return (bool)m_privateObject.Invoke("Commit", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.Rollback 生成的代理方法

        [ShadowingAttribute("Rollback@0")]
        public virtual bool Rollback()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            // Rollback is forwarded the same way; overriding one of Commit or Rollback does not
            // change the other.
            return (bool)m_privateObject.Invoke("Rollback", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteNonQuery(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteNonQuery@3")]
        public virtual int ExecuteNonQuery(string commandText, bool isProcedure, IDataParameter parameter)
        {
            // The order of overloads in this class has no effect, because each call is resolved by
            // its own Type array.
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

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteNonQuery(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteNonQuery@2")]
        public virtual int ExecuteNonQuery(string commandText, bool isProcedure)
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
            return (int)m_privateObject.Invoke("ExecuteNonQuery", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteNonQuery(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteNonQuery@3")]
        public virtual int ExecuteNonQuery(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            // Naming IList<IDataParameter> exactly keeps the lookup on the list overload, even if
            // parameters is null.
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

        #region 为用于属性” Ixsalio.DBFramework.ITableCommandExecutor.Database 生成的代理方法

        public virtual IDatabase Database
        {
            [ShadowingAttribute("get_Database@0")]
            get
            {
                Type[] types = new Type[] { };
                object[] args = new object[] { };
                // Database is read through its getter method. The result is cast as a reference,
                // so null passes through.
                return (IDatabase)m_privateObject.Invoke("get_Database", types, args);
            }
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteDataSet(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteDataSet@2")]
        public virtual DataSet ExecuteDataSet(string commandText, bool isProcedure)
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
            return (DataSet)m_privateObject.Invoke("ExecuteDataSet", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteDataSet(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteDataSet@3")]
        public virtual DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters)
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
            // The third Type entry, IList<IDataParameter>, separates this overload from the
            // single-parameter one below, which carries the same ExecuteDataSet@3 tag.
            return (DataSet)m_privateObject.Invoke("ExecuteDataSet", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteDataSet(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteDataSet@3")]
        public virtual DataSet ExecuteDataSet(string commandText, bool isProcedure, IDataParameter parameter)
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

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteDataTable(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteDataTable@3")]
        public virtual DataTable ExecuteDataTable(string commandText, bool isProcedure, IDataParameter parameter)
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
            // A DataTable result is passed back through a reference cast, with null passing
            // through unchanged.
            return (DataTable)m_privateObject.Invoke("ExecuteDataTable", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteDataTable(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteDataTable@3")]
        public virtual DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters)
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

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteDataTable(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteDataTable@2")]
        public virtual DataTable ExecuteDataTable(string commandText, bool isProcedure)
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

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteReader(System.String, System.Boolean) 生成的代理方法

        [ShadowingAttribute("ExecuteReader@2")]
        public virtual IDataReader ExecuteReader(string commandText, bool isProcedure)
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
            // The accessor keeps no reference to the returned IDataReader, so closing it is left
            // to the calling test.
            return (IDataReader)m_privateObject.Invoke("ExecuteReader", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteReader(System.String, System.Boolean, System.Collections.Generic.IList`1[System.Data.IDataParameter]) 生成的代理方法

        [ShadowingAttribute("ExecuteReader@3")]
        public virtual IDataReader ExecuteReader(string commandText, bool isProcedure, IList<IDataParameter> parameters)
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
            return (IDataReader)m_privateObject.Invoke("ExecuteReader", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ExecuteReader(System.String, System.Boolean, System.Data.IDataParameter) 生成的代理方法

        [ShadowingAttribute("ExecuteReader@3")]
        public virtual IDataReader ExecuteReader(string commandText, bool isProcedure, IDataParameter parameter)
        {
            // The three-argument reader overloads share one tag. The third Type entry,
            // IDataParameter here and IList<IDataParameter> above, is what separates them.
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

        #region 为用于方法” Ixsalio.DBFramework.ITableCommandExecutor.ToString(不含参数) 生成的代理方法

        [ShadowingAttribute("ToString@0")]
        public virtual string ToString()
        {
            Type[] types = new Type[] { };
            object[] args = new object[] { };
            // Returns the text produced by the wrapped object's ToString, cast from object to
            // string.
            return (string)m_privateObject.Invoke("ToString", types, args);
        }

        #endregion
    }
}

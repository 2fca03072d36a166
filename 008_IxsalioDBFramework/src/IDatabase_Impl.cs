/*
 * Gives unit tests typed access to the members of Ixsalio.DBFramework.IDatabase through
 * reflection, whether or not those members are public. A test calls AttachShadow on an existing
 * instance. That wraps the instance in a PrivateObject bound to the shared static PrivateType, and
 * the shadow keeps the wrapper as m_privateObject. Each shadowed method or property then fills two
 * parallel arrays, one of parameter types and one of argument values. It hands them, with a member
 * name, to m_privateObject.Invoke and casts the returned object back to the declared result type.
 * The type array, not the runtime values, picks among overloads that share a name.
 */
using System;
using System.Data;
using System.Collections;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;


namespace Ixsalio.DBFramework
{
    /// <summary>
    ///This type is intended to contain proxy methods for accessing members of Private Accessors in unit tests.
    ///The type of these methods is customized to fit those accessors, but their functionality is equivalent
    ///to using the PrivateObject class.  You can modify this file if needed.
    ///</summary>
    public class IDatabase_Impl : BaseShadow, IDatabase_Accessor
    {
        /// <summary>
        /// Names the target by assembly display name and namespace-qualified type name, so the type
        /// is found by reflection at run time rather than referenced at compile time. If the loaded
        /// assembly or type name differs, no member here can reach the target. Being static, this
        /// one PrivateType is shared by every shadow of this class.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.IDatabase");

        /// <summary>
        ///Shadow constructor used by AttachShadow.
        ///</summary>
        public IDatabase_Impl(PrivateObject obj) : base (obj) {
        }

        /// <summary>
        /// The static ShadowedType is hidden with new because static members cannot be overridden.
        /// Asking this class for its shadowed type returns the same PrivateType that AttachShadow
        /// uses.
        /// </summary>
        public static new PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Each call builds a fresh PrivateObject around target, with member lookup tied to
        /// m_privateType. Two shadows of the same target therefore share the target's state but not
        /// the wrapper.
        /// </summary>
        public static new IDatabase_Impl AttachShadow(object target) {
            return new IDatabase_Impl(new PrivateObject(target, m_privateType));
        }

        [Shadowing("ExecuteDataTable@2")]
        public virtual System.Data.DataTable ExecuteDataTable(string commandText, bool isProcedure) {
            // Each parameter goes in twice, at the same index and in declaration order: its static
            // type into paramTypes and its value into paramValues. The number after @ in the
            // Shadowing name equals that count, here 2.
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            // Invoke finds ExecuteDataTable(string, bool) by name and type array, runs it on the
            // wrapped target and returns object. The cast back to DataTable lets a null result
            // through unchanged.
            return ((System.Data.DataTable)(m_privateObject.Invoke("ExecuteDataTable", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteDataTable@3")]
        public virtual System.Data.DataTable ExecuteDataTable(string commandText, bool isProcedure, System.Data.IDataParameter parameter) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            // Declaring this slot as IDataParameter, rather than the argument's runtime type,
            // selects the single-parameter overload. A null parameter still resolves here, because
            // the lookup reads the type array, not the value.
            paramTypes[2] = typeof(System.Data.IDataParameter);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((System.Data.IDataParameter)parameter);
            return ((System.Data.DataTable)(m_privateObject.Invoke("ExecuteDataTable", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteDataTable@3")]
        public virtual System.Data.DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<System.Data.IDataParameter> parameters) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            // This overload shares its Shadowing name with the one above. Invoke still reaches the
            // list overload, because this slot's declared type is IList<IDataParameter>, so a list
            // argument and a single parameter never compete for the same overload.
            paramTypes[2] = typeof(IList<System.Data.IDataParameter>);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((IList<System.Data.IDataParameter>)parameters);
            return ((System.Data.DataTable)(m_privateObject.Invoke("ExecuteDataTable", paramTypes, paramValues)));
        }

        [Shadowing("CreateTableCommandExecutor@0")]
        public virtual ITableCommandExecutor CreateTableCommandExecutor() {
            // Zero-length arrays describe a call with no arguments and select the parameterless
            // member of this name.
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            return ((ITableCommandExecutor)(m_privateObject.Invoke("CreateTableCommandExecutor", paramTypes, paramValues)));
        }

        [Shadowing("CreateViewCommandExecutor@0")]
        public virtual IViewCommandExecutor CreateViewCommandExecutor() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // The result is cast to IViewCommandExecutor, so whatever the target's factory returns
            // must implement that interface or the cast throws InvalidCastException.
            return ((IViewCommandExecutor)(m_privateObject.Invoke("CreateViewCommandExecutor", paramTypes, paramValues)));
        }

        [Shadowing("ConnectionString")]
        public virtual string ConnectionString {
            [Shadowing("get_ConnectionString@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                // Properties are reached through their accessor methods, so the getter is invoked
                // by the name get_ConnectionString with no arguments, exactly like a method.
                return ((string)(m_privateObject.Invoke("get_ConnectionString", paramTypes, paramValues)));
            }
            [Shadowing("set_ConnectionString@1")]
            set {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                // The setter receives the new value as its only argument and returns nothing. Its
                // effect can be seen only on the target, for instance by reading the getter
                // afterwards.
                paramValues[0] = ((string)value);
                m_privateObject.Invoke("set_ConnectionString", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// ConnectionState, Connection, DataAdapter, Command, Transaction, Parameters and
        /// DatabaseType shadow only a getter, so a test cannot assign any of them through this
        /// class.
        /// </summary>
        [Shadowing("ConnectionState")]
        public virtual System.Data.ConnectionState ConnectionState {
            [Shadowing("get_ConnectionState@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                // ConnectionState is an enum, so this cast unboxes the returned object. A null
                // return would throw NullReferenceException here instead of producing a default
                // value.
                return ((System.Data.ConnectionState)(m_privateObject.Invoke("get_ConnectionState", paramTypes, paramValues)));
            }
        }

        [Shadowing("Connection")]
        public virtual System.Data.IDbConnection Connection {
            [Shadowing("get_Connection@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                // Returns whatever object the target's getter returns; no wrapping or copying
                // happens in this class.
                return ((System.Data.IDbConnection)(m_privateObject.Invoke("get_Connection", paramTypes, paramValues)));
            }
        }

        [Shadowing("DataAdapter")]
        public virtual System.Data.IDbDataAdapter DataAdapter {
            [Shadowing("get_DataAdapter@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((System.Data.IDbDataAdapter)(m_privateObject.Invoke("get_DataAdapter", paramTypes, paramValues)));
            }
        }

        [Shadowing("Command")]
        public virtual System.Data.IDbCommand Command {
            [Shadowing("get_Command@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                // Cast to IDbCommand; a null from the target comes back as null.
                return ((System.Data.IDbCommand)(m_privateObject.Invoke("get_Command", paramTypes, paramValues)));
            }
        }

        [Shadowing("Transaction")]
        public virtual System.Data.IDbTransaction Transaction {
            [Shadowing("get_Transaction@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((System.Data.IDbTransaction)(m_privateObject.Invoke("get_Transaction", paramTypes, paramValues)));
            }
        }

        [Shadowing("Parameters")]
        public virtual System.Data.IDataParameterCollection Parameters {
            [Shadowing("get_Parameters@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                // The collection returned is the target's own IDataParameterCollection reference,
                // as the getter hands it back.
                return ((System.Data.IDataParameterCollection)(m_privateObject.Invoke("get_Parameters", paramTypes, paramValues)));
            }
        }

        [Shadowing("DatabaseType")]
        public virtual Ixsalio.DBFramework.DatabaseType DatabaseType {
            [Shadowing("get_DatabaseType@0")]
            get {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                // Like ConnectionState, DatabaseType is an enum unboxed from object, so a null
                // return throws at this cast.
                return ((Ixsalio.DBFramework.DatabaseType)(m_privateObject.Invoke("get_DatabaseType", paramTypes, paramValues)));
            }
        }

        [Shadowing("Close@0")]
        public virtual bool Close() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // The bool is unboxed from the object Invoke returns, so the test sees exactly the
            // target's Close result.
            return ((bool)(m_privateObject.Invoke("Close", paramTypes, paramValues)));
        }

        [Shadowing("Open@0")]
        public virtual bool Open() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // Open mirrors Close, with no arguments and an unboxed bool result.
            return ((bool)(m_privateObject.Invoke("Open", paramTypes, paramValues)));
        }

        [Shadowing("ClearAllPools@0")]
        public virtual void ClearAllPools() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // For void members the object returned by Invoke is discarded, and only side effects
            // on the target remain.
            m_privateObject.Invoke("ClearAllPools", paramTypes, paramValues);
        }

        [Shadowing("ClearPool@0")]
        public virtual void ClearPool() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // ClearPool is invoked with empty arrays like ClearAllPools; the two differ only in
            // the member name looked up.
            m_privateObject.Invoke("ClearPool", paramTypes, paramValues);
        }

        [Shadowing("ChangeDatabase@1")]
        public virtual bool ChangeDatabase(string databaseName) {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = ((string)databaseName);
            // One string argument; the Shadowing suffix @1 matches this single entry.
            return ((bool)(m_privateObject.Invoke("ChangeDatabase", paramTypes, paramValues)));
        }

        [Shadowing("BeginTransaction@0")]
        public virtual System.Data.IDbTransaction BeginTransaction() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // The parameterless BeginTransaction is the only zero-argument overload of that name,
            // so the empty type array picks it.
            return ((System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", paramTypes, paramValues)));
        }

        [Shadowing("BeginTransaction@1")]
        public virtual System.Data.IDbTransaction BeginTransaction(double activeTime) {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            // Two one-argument BeginTransaction overloads share the name BeginTransaction@1.
            // Typing this slot as double is what selects this overload rather than the
            // IsolationLevel one.
            paramTypes[0] = typeof(double);
            paramValues[0] = ((double)activeTime);
            return ((System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", paramTypes, paramValues)));
        }

        [Shadowing("BeginTransaction@1")]
        public virtual System.Data.IDbTransaction BeginTransaction(System.Data.IsolationLevel isolationLevel) {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            // Here the slot is IsolationLevel, so Invoke reaches the other one-argument overload
            // even though the shadowing name is identical.
            paramTypes[0] = typeof(System.Data.IsolationLevel);
            paramValues[0] = ((System.Data.IsolationLevel)isolationLevel);
            return ((System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", paramTypes, paramValues)));
        }

        [Shadowing("BeginTransaction@2")]
        public virtual System.Data.IDbTransaction BeginTransaction(System.Data.IsolationLevel isolationLevel, double activeTime) {
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            // Order matters: the isolation level goes first and the double second, matching this
            // overload's parameter order. Swapping the entries would ask for a signature this
            // shadow does not declare.
            paramTypes[0] = typeof(System.Data.IsolationLevel);
            paramTypes[1] = typeof(double);
            paramValues[0] = ((System.Data.IsolationLevel)isolationLevel);
            paramValues[1] = ((double)activeTime);
            return ((System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", paramTypes, paramValues)));
        }

        [Shadowing("Commit@0")]
        public virtual bool Commit() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // Commit's bool result is unboxed the same way as Close's.
            return ((bool)(m_privateObject.Invoke("Commit", paramTypes, paramValues)));
        }

        [Shadowing("Rollback@0")]
        public virtual bool Rollback() {
            Type[] paramTypes = new Type[0];
            Object[] paramValues = new Object[0];
            // Rollback follows the same pattern as Commit, with no arguments and an unboxed bool.
            return ((bool)(m_privateObject.Invoke("Rollback", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteReader@2")]
        public virtual System.Data.IDataReader ExecuteReader(string commandText, bool isProcedure) {
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            // Returns the target's IDataReader as is; this wrapper does nothing else with it.
            return ((System.Data.IDataReader)(m_privateObject.Invoke("ExecuteReader", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteReader@3")]
        public virtual System.Data.IDataReader ExecuteReader(string commandText, bool isProcedure, System.Data.IDataParameter parameter) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(System.Data.IDataParameter);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((System.Data.IDataParameter)parameter);
            // The IDataParameter slot selects the single-parameter ExecuteReader, as in
            // ExecuteDataTable above.
            return ((System.Data.IDataReader)(m_privateObject.Invoke("ExecuteReader", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteReader@3")]
        public virtual System.Data.IDataReader ExecuteReader(string commandText, bool isProcedure, IList<System.Data.IDataParameter> parameters) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(IList<System.Data.IDataParameter>);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((IList<System.Data.IDataParameter>)parameters);
            // The IList<IDataParameter> slot separates this overload from the single-parameter one
            // that shares ExecuteReader@3.
            return ((System.Data.IDataReader)(m_privateObject.Invoke("ExecuteReader", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteNonQuery@2")]
        public virtual int ExecuteNonQuery(string commandText, bool isProcedure) {
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            // The int is unboxed from Invoke's result, so a null return would throw
            // NullReferenceException rather than yield 0.
            return ((int)(m_privateObject.Invoke("ExecuteNonQuery", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteNonQuery@3")]
        public virtual int ExecuteNonQuery(string commandText, bool isProcedure, System.Data.IDataParameter parameter) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(System.Data.IDataParameter);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((System.Data.IDataParameter)parameter);
            // The same three-slot layout as ExecuteReader, with the single IDataParameter overload
            // chosen by the type array.
            return ((int)(m_privateObject.Invoke("ExecuteNonQuery", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteNonQuery@3")]
        public virtual int ExecuteNonQuery(string commandText, bool isProcedure, IList<System.Data.IDataParameter> parameters) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(IList<System.Data.IDataParameter>);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((IList<System.Data.IDataParameter>)parameters);
            // Chosen over the single-parameter overload by the IList<IDataParameter> entry in
            // paramTypes.
            return ((int)(m_privateObject.Invoke("ExecuteNonQuery", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteDataSet@2")]
        public virtual System.Data.DataSet ExecuteDataSet(string commandText, bool isProcedure) {
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            // The result is cast to DataSet; a null result passes through.
            return ((System.Data.DataSet)(m_privateObject.Invoke("ExecuteDataSet", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteDataSet@3")]
        public virtual System.Data.DataSet ExecuteDataSet(string commandText, bool isProcedure, System.Data.IDataParameter parameter) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(System.Data.IDataParameter);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((System.Data.IDataParameter)parameter);
            // The IDataParameter slot picks the single-parameter ExecuteDataSet.
            return ((System.Data.DataSet)(m_privateObject.Invoke("ExecuteDataSet", paramTypes, paramValues)));
        }

        [Shadowing("ExecuteDataSet@3")]
        public virtual System.Data.DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<System.Data.IDataParameter> parameters) {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(bool);
            paramTypes[2] = typeof(IList<System.Data.IDataParameter>);
            paramValues[0] = ((string)commandText);
            paramValues[1] = ((bool)isProcedure);
            paramValues[2] = ((IList<System.Data.IDataParameter>)parameters);
            // As with the other list overloads, the IList<IDataParameter> entry picks this
            // overload despite the shared ExecuteDataSet@3 name.
            return ((System.Data.DataSet)(m_privateObject.Invoke("ExecuteDataSet", paramTypes, paramValues)));
        }
    }
}

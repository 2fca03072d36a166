/*
 * Lets tests drive an IViewCommandExecutor implementation through reflection. Each wrapper method
 * names the interface member, lists its parameter types and passes the arguments to
 * PrivateObject.Invoke, then casts the returned object to DataSet, DataTable, IDataReader,
 * IDatabase or string. Lookups use the interface type resolved once by the static constructor, and
 * calls go to the object wrapped by the constructor or AttachShadow. Nine overloads cover three
 * result shapes, each taking no parameter, one IDataParameter or a list of them.
 */
namespace Ixsalio.DBFramework
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///IViewCommandExecutor 类Accessor (仅供测试类使用)。
    ///</summary>
    public class IViewCommandExecutor_Impl : BaseShadow, IViewCommandExecutor_Accessor
    {

        protected static PrivateType m_privateType;

        static IViewCommandExecutor_Impl()
        {
            // The assembly name is matched in full, so the static constructor fails if that exact
            // assembly cannot be loaded. After that the accessor cannot be used.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.IViewCommandExecutor");
        }

        public IViewCommandExecutor_Impl(PrivateObject target)
            : 
                base(target)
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
        /// The PrivateObject views target through the interface type, so target must implement
        /// IViewCommandExecutor for the wrapper calls to succeed.
        /// </summary>
        public static IViewCommandExecutor_Impl AttachShadow(object target)
        {
            return new IViewCommandExecutor_Impl(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Database")]
        public virtual IDatabase Database
        {
            [ShadowingAttribute("get_Database@0")]
            get
            {
                // Read through the getter method get_Database, with an empty Type array selecting
                // the parameterless accessor.
                return ((IDatabase)(m_privateObject.Invoke("get_Database", new Type[0], new object[0])));
            }
        }

        [ShadowingAttribute("ExecuteDataSet@2")]
        public virtual DataSet ExecuteDataSet(string commandText, bool isProcedure)
        {
            // commandText and isProcedure are passed on unchanged. What isProcedure does to the
            // command is decided by the wrapped implementation.
            return ((DataSet)(m_privateObject.Invoke("ExecuteDataSet", new Type[] {
                                typeof(string),
                                typeof(bool)}, new object[] {
                                commandText,
                                isProcedure})));
        }

        /// <summary>
        /// Shares the ExecuteDataSet@3 tag with the single-parameter overload below, so the tag
        /// does not tell them apart. The Type array does, which lets a null parameters list still
        /// reach the list overload.
        /// </summary>
        [ShadowingAttribute("ExecuteDataSet@3")]
        public virtual DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            return ((DataSet)(m_privateObject.Invoke("ExecuteDataSet", new Type[] {
                                typeof(string),
                                typeof(bool),
                                typeof(IList<IDataParameter>)}, new object[] {
                                commandText,
                                isProcedure,
                                parameters})));
        }

        [ShadowingAttribute("ExecuteDataSet@3")]
        public virtual DataSet ExecuteDataSet(string commandText, bool isProcedure, IDataParameter parameter)
        {
            // typeof(IDataParameter) in the Type array picks this overload. For example, a call
            // with parameter null still binds here rather than to the list form.
            return ((DataSet)(m_privateObject.Invoke("ExecuteDataSet", new Type[] {
                                typeof(string),
                                typeof(bool),
                                typeof(IDataParameter)}, new object[] {
                                commandText,
                                isProcedure,
                                parameter})));
        }

        [ShadowingAttribute("ExecuteDataTable@3")]
        public virtual DataTable ExecuteDataTable(string commandText, bool isProcedure, IDataParameter parameter)
        {
            // Overload selection works as in ExecuteDataSet, but the result is cast to DataTable.
            // A return of any other type fails the cast with InvalidCastException.
            return ((DataTable)(m_privateObject.Invoke("ExecuteDataTable", new Type[] {
                                typeof(string),
                                typeof(bool),
                                typeof(IDataParameter)}, new object[] {
                                commandText,
                                isProcedure,
                                parameter})));
        }

        [ShadowingAttribute("ExecuteDataTable@3")]
        public virtual DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            return ((DataTable)(m_privateObject.Invoke("ExecuteDataTable", new Type[] {
                                typeof(string),
                                typeof(bool),
                                typeof(IList<IDataParameter>)}, new object[] {
                                commandText,
                                isProcedure,
                                parameters})));
        }

        [ShadowingAttribute("ExecuteDataTable@2")]
        public virtual DataTable ExecuteDataTable(string commandText, bool isProcedure)
        {
            return ((DataTable)(m_privateObject.Invoke("ExecuteDataTable", new Type[] {
                                typeof(string),
                                typeof(bool)}, new object[] {
                                commandText,
                                isProcedure})));
        }

        [ShadowingAttribute("ExecuteReader@2")]
        public virtual IDataReader ExecuteReader(string commandText, bool isProcedure)
        {
            // The reader comes straight from the wrapped object. This wrapper neither opens nor
            // closes it.
            return ((IDataReader)(m_privateObject.Invoke("ExecuteReader", new Type[] {
                                typeof(string),
                                typeof(bool)}, new object[] {
                                commandText,
                                isProcedure})));
        }

        [ShadowingAttribute("ExecuteReader@3")]
        public virtual IDataReader ExecuteReader(string commandText, bool isProcedure, IList<IDataParameter> parameters)
        {
            return ((IDataReader)(m_privateObject.Invoke("ExecuteReader", new Type[] {
                                typeof(string),
                                typeof(bool),
                                typeof(IList<IDataParameter>)}, new object[] {
                                commandText,
                                isProcedure,
                                parameters})));
        }

        [ShadowingAttribute("ExecuteReader@3")]
        public virtual IDataReader ExecuteReader(string commandText, bool isProcedure, IDataParameter parameter)
        {
            return ((IDataReader)(m_privateObject.Invoke("ExecuteReader", new Type[] {
                                typeof(string),
                                typeof(bool),
                                typeof(IDataParameter)}, new object[] {
                                commandText,
                                isProcedure,
                                parameter})));
        }

        /// <summary>
        /// Invokes ToString on the wrapped object by reflection, so the text comes from the target
        /// rather than from this accessor.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public virtual string ToString()
        {
            return ((string)(m_privateObject.Invoke("ToString", new Type[0], new object[0])));
        }
    }
}

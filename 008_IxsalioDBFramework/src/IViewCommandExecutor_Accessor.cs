/*
 * Exposes the read-side command executor to tests, which runs a command text with an isProcedure
 * flag and returns a DataSet, DataTable, IDataReader or scalar object. Each result type has three
 * overloads, taking no parameter, one IDataParameter or a list of them, and the Database property
 * exposes the IDatabase behind the executor.
 */
namespace Ixsalio.DBFramework
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// ITableCommandExecutor_Accessor derives from this interface, so all of these members can also
    /// be reached through the table executor accessor.
    /// </summary>
    [Shadowing("Ixsalio.DBFramework.IViewCommandExecutor")]
    public interface IViewCommandExecutor_Accessor
    {
        // Properties
        [Shadowing("Database")]
        IDatabase Database { [Shadowing("get_Database@0")] get; }

        // Methods
        [Shadowing("ExecuteDataSet@2")]
        DataSet ExecuteDataSet(string commandText, bool isProcedure);

        [Shadowing("ExecuteDataSet@3")]
        DataSet ExecuteDataSet(string commandText, bool isProcedure, IDataParameter parameter);

        [Shadowing("ExecuteDataSet@3")]
        DataSet ExecuteDataSet(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        [Shadowing("ExecuteDataTable@2")]
        DataTable ExecuteDataTable(string commandText, bool isProcedure);

        [Shadowing("ExecuteDataTable@3")]
        DataTable ExecuteDataTable(string commandText, bool isProcedure, IDataParameter parameter);

        [Shadowing("ExecuteDataTable@3")]
        DataTable ExecuteDataTable(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        [Shadowing("ExecuteReader@2")]
        IDataReader ExecuteReader(string commandText, bool isProcedure);

        [Shadowing("ExecuteReader@3")]
        IDataReader ExecuteReader(string commandText, bool isProcedure, IDataParameter parameter);

        [Shadowing("ExecuteReader@3")]
        IDataReader ExecuteReader(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        [Shadowing("ExecuteScalar@2")]
        object ExecuteScalar(string commandText, bool isProcedure);

        [Shadowing("ExecuteScalar@3")]
        object ExecuteScalar(string commandText, bool isProcedure, IDataParameter parameter);

        [Shadowing("ExecuteScalar@3")]
        object ExecuteScalar(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        /// <summary>
        /// Maps to the target's parameterless ToString and is declared here so that it appears
        /// among the shadowed members.
        /// </summary>
        [Shadowing("ToString@0")]
        string ToString();
    }
}

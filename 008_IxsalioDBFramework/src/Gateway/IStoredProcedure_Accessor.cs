/*
 * Lets tests drive a stored procedure gateway by extending the gateway accessor with transaction
 * control and execution methods. These return a row count, a scalar, a reader, a table, a dataset
 * or an entity list, and BeginTransaction, Commit and Rollback report their outcome as a bool.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;
    using System.Data;

    [Shadowing("Ixsalio.DBFramework.Gateway.IStoredProcedure")]
    public interface IStoredProcedure_Accessor : IGateway_Accessor
    {
        // Methods
        [Shadowing("BeginTransaction@0")]
        bool BeginTransaction();

        [Shadowing("Commit@0")]
        bool Commit();

        [Shadowing("CloseReader@1")]
        void CloseReader(IDataReader reader);

        [Shadowing("ExecuteNonQuery@0")]
        int ExecuteNonQuery();

        [Shadowing("ExecuteScalar@0")]
        object ExecuteScalar();

        [Shadowing("ExecuteReader@0")]
        IDataReader ExecuteReader();

        [Shadowing("ExecuteDataTable@0")]
        DataTable ExecuteDataTable();

        /// <summary>
        /// This generic overload shares the ExecuteDataTable@0 string with the non-generic one,
        /// because the suffix counts method parameters, not type parameters.
        /// </summary>
        [Shadowing("ExecuteDataTable@0")]
        DataTable ExecuteDataTable<TTarget>();

        [Shadowing("ExecuteEntity@0")]
        List<TTarget> ExecuteEntity<TTarget>();

        [Shadowing("ExecuteDataSet@0")]
        DataSet ExecuteDataSet();

        [Shadowing("Rollback@0")]
        bool Rollback();
    }
}

/*
 * Adds write-side members to the view executor accessor for tests. BeginTransaction takes an
 * optional isolation level and active time, Commit and Rollback return a bool, IsInTransaction is
 * a flag, and ExecuteNonQuery returns an int and takes no parameter, one parameter or a list.
 */
namespace Ixsalio.DBFramework
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;
    using System.Data;

    [Shadowing("Ixsalio.DBFramework.ITableCommandExecutor")]
    public interface ITableCommandExecutor_Accessor : IViewCommandExecutor_Accessor
    {
        // Properties
        [Shadowing("IsInTransaction")]
        bool IsInTransaction { [Shadowing("get_IsInTransaction@0")] get; }

        // Methods
        [Shadowing("BeginTransaction@0")]
        IDbTransaction BeginTransaction();

        [Shadowing("BeginTransaction@1")]
        IDbTransaction BeginTransaction(double activeTime);

        [Shadowing("BeginTransaction@1")]
        IDbTransaction BeginTransaction(IsolationLevel isolationLevel);

        [Shadowing("BeginTransaction@2")]
        IDbTransaction BeginTransaction(IsolationLevel isolationLevel, double activeTime);

        [Shadowing("Commit@0")]
        bool Commit();

        [Shadowing("ExecuteNonQuery@3")]
        int ExecuteNonQuery(string commandText, bool isProcedure, IDataParameter parameter);

        [Shadowing("ExecuteNonQuery@2")]
        int ExecuteNonQuery(string commandText, bool isProcedure);

        [Shadowing("ExecuteNonQuery@3")]
        int ExecuteNonQuery(string commandText, bool isProcedure, IList<IDataParameter> parameters);

        [Shadowing("Rollback@0")]
        bool Rollback();
    }
}

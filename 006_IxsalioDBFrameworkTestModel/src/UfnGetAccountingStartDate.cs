/*
 * Declares a serializable binding to the database routine ufnGetAccountingStartDate; like its
 * end-date counterpart, it declares no parameters to pass.
 */
using System;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnGetAccountingStartDate
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnGetAccountingStartDate")]
    public class UfnGetAccountingStartDate :StoredProcedure<UfnGetAccountingStartDate>
    {
        public UfnGetAccountingStartDate() : base() { }
    }
}

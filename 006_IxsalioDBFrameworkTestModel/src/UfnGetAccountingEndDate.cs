/*
 * Declares a serializable binding to the database routine ufnGetAccountingEndDate, with no
 * parameter properties, so nothing is passed to it.
 */
using System;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnGetAccountingEndDate
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnGetAccountingEndDate")]
    public class UfnGetAccountingEndDate :StoredProcedure<UfnGetAccountingEndDate>
    {
        public UfnGetAccountingEndDate() : base() { }
    }
}

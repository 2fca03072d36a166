/*
 * Binds the database routine ufnGetPurchaseOrderStatusText to a serializable class exposing one
 * input property for @Status.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using System.Data;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnGetPurchaseOrderStatusText
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnGetPurchaseOrderStatusText")]
    public class UfnGetPurchaseOrderStatusText :StoredProcedure<UfnGetPurchaseOrderStatusText>
    {
        public UfnGetPurchaseOrderStatusText() : base() { }

        private byte _status;
        /// <summary>
        /// Same shape as the document-status binding: a byte, so only 0 to 255, defaulting to 0.
        /// </summary>
        [Parameter(Name="@Status",Direction = ParameterDirection.Input)]public byte Status
        {
            get{ return this._status;}
            set{ this._status = value; }
        }
    }
}

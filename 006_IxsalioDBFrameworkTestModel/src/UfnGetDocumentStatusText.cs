/*
 * Binds the database routine ufnGetDocumentStatusText to a serializable class whose single
 * property carries the @Status input value.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using System.Data;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnGetDocumentStatusText
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnGetDocumentStatusText")]
    public class UfnGetDocumentStatusText :StoredProcedure<UfnGetDocumentStatusText>
    {
        public UfnGetDocumentStatusText() : base() { }

        private byte _status;
        /// <summary>
        /// Being a byte, Status can only hold 0 to 255, and it stays 0 unless set before use.
        /// </summary>
        [Parameter(Name="@Status",Direction = ParameterDirection.Input)]public byte Status
        {
            get{ return this._status;}
            set{ this._status = value; }
        }
    }
}

/*
 * Binds the database routine uspLogError to a serializable class whose single property is an
 * output parameter, @ErrorLogID.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using System.Data;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.uspLogError
    /// </summary>
    [Serializable]
    [Procedure(Name = "uspLogError")]
    public class UspLogError :StoredProcedure<UspLogError>
    {
        public UspLogError() : base() { }

        private int _errorLogID;
        /// <summary>
        /// Marked Output, so it names a value coming back from the routine rather than one sent in;
        /// until assigned it holds 0.
        /// </summary>
        [Parameter(Name="@ErrorLogID",Direction = ParameterDirection.Output)]public int ErrorLogID
        {
            get{ return this._errorLogID;}
            set{ this._errorLogID = value; }
        }
    }
}

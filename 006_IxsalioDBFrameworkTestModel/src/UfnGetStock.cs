/*
 * Binds the database routine ufnGetStock to a serializable class with one input property, the
 * product identifier passed as @ProductID.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using System.Data;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnGetStock
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnGetStock")]
    public class UfnGetStock :StoredProcedure<UfnGetStock>
    {
        public UfnGetStock() : base() { }

        private int _productID;
        /// <summary>
        /// An int that defaults to 0, so an unset product is sent as 0.
        /// </summary>
        [Parameter(Name="@ProductID",Direction = ParameterDirection.Input)]public int ProductID
        {
            get{ return this._productID;}
            set{ this._productID = value; }
        }
    }
}

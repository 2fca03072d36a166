/*
 * Binds the database routine ufnLeadingZeros to a serializable class with one integer input
 * property mapped to @Value.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using System.Data;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnLeadingZeros
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnLeadingZeros")]
    public class UfnLeadingZeros :StoredProcedure<UfnLeadingZeros>
    {
        public UfnLeadingZeros() : base() { }

        private int _value;
        /// <summary>
        /// Defaults to 0 if not assigned, and the int type bounds it to Int32's range.
        /// </summary>
        [Parameter(Name="@Value",Direction = ParameterDirection.Input)]public int Value
        {
            get{ return this._value;}
            set{ this._value = value; }
        }
    }
}

/*
 * Binds the database routine ufnGetProductListPrice to a serializable class with two input
 * parameters, @ProductID and @OrderDate, each matched by name through its Parameter attribute.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using System.Data;

namespace Ixsalio.DBFramework.TestModel
{
    /// <summary>
    /// Stored Procedure dbo.ufnGetProductListPrice
    /// </summary>
    [Serializable]
    [Procedure(Name = "ufnGetProductListPrice")]
    public class UfnGetProductListPrice :StoredProcedure<UfnGetProductListPrice>
    {
        public UfnGetProductListPrice() : base() { }

        private int _productID;
        /// <summary>
        /// Defaults to 0 when not set, so a caller must assign the product before use.
        /// </summary>
        [Parameter(Name="@ProductID",Direction = ParameterDirection.Input)]public int ProductID
        {
            get{ return this._productID;}
            set{ this._productID = value; }
        }
        private Nullable<System.DateTime> _orderDate;
        /// <summary>
        /// Nullable, so the order date may be left null, which is its default when never set.
        /// </summary>
        [Parameter(Name="@OrderDate",Direction = ParameterDirection.Input)]public Nullable<System.DateTime> OrderDate
        {
            get{ return this._orderDate;}
            set{ this._orderDate = value; }
        }
    }
}

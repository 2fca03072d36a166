/*
 * Describes a call to the routine ufnGetProductStandardCost. The procedure attribute gives the
 * routine name, and the two properties carry its input parameters, bound by name through their
 * parameter attributes.
 */
using System;
using System.Xml.Serialization;
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Gateway;
using System.Data;
#pragma warning disable 1591
namespace Ixsalio.DBFramework.TestModel
{
	// This object is part of the Ixsalio.DBFramework Framework
	
	/// <summary>
    /// 此类为 Ixsalio.DBFramework Framework 的一部分，自动生成的代码，请勿修改。
    /// </summary>
    [Serializable]
    [ProcedureAttribute(Name = "ufnGetProductStandardCost")]
	public class UfnGetProductStandardCost : StoredProcedure<UfnGetProductStandardCost>
	{
		private int _productID;
		/// <summary>
		/// Holds null until OrderDate is set; an unset ProductID is 0 instead, since it is not
		/// nullable.
		/// </summary>
		private DateTime? _orderDate;
		public UfnGetProductStandardCost()
		{
			// No code required
		}
		
		[ParameterAttribute(Name = "@ProductID", Direction = ParameterDirection.Input)]
		public  int ProductID 
		{
			get { return _productID; }
			set { _productID = value; }
		}
		
		[ParameterAttribute(Name = "@OrderDate", Direction = ParameterDirection.Input)]
		public  DateTime? OrderDate 
		{
			get { return _orderDate; }
			set { _orderDate = value; }
		}
	}

}
#pragma warning restore 1591

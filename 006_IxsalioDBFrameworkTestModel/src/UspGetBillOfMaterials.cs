/*
 * Describes a call to uspGetBillOfMaterials. The procedure attribute holds the routine name, and
 * the two properties hold the values for its input parameters @StartProductID and @CheckDate,
 * matched through their parameter attributes.
 */
using System;
using System.Xml.Serialization;
using Ixsalio.DBFramework;
using System.Data;
using Ixsalio.DBFramework.Gateway;
#pragma warning disable 1591
namespace Ixsalio.DBFramework.TestModel
{
	// This object is part of the Ixsalio.DBFramework Framework
	
	/// <summary>
    /// 此类为 Ixsalio.DBFramework Framework 的一部分，自动生成的代码，请勿修改。
    /// </summary>
    [Serializable]
    [ProcedureAttribute(Name = "uspGetBillOfMaterials")]
	public class UspGetBillOfMaterials : StoredProcedure<UspGetBillOfMaterials>
	{
		private int _startProductID;
		/// <summary>
		/// The only nullable input here, so a check date can be left unset while StartProductID
		/// defaults to 0.
		/// </summary>
		private DateTime? _checkDate;
		public UspGetBillOfMaterials()
		{
			// No code required
		}
		
		[ParameterAttribute(Name = "@StartProductID", Direction = ParameterDirection.Input)]
		public  int StartProductID 
		{
			get { return _startProductID; }
			set { _startProductID = value; }
		}
		
		[ParameterAttribute(Name = "@CheckDate", Direction = ParameterDirection.Input)]
		public  DateTime? CheckDate 
		{
			get { return _checkDate; }
			set { _checkDate = value; }
		}
	}

}
#pragma warning restore 1591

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
    [ProcedureAttribute(Name = "ufnGetSalesOrderStatusText")]
	public class UfnGetSalesOrderStatusText : StoredProcedure<UfnGetSalesOrderStatusText>
	{
		/// <summary>
		/// A byte restricts the status to 0 through 255; an unset wrapper sends 0.
		/// </summary>
		private byte _status;
		public UfnGetSalesOrderStatusText()
		{
			// No code required
		}
		
		[ParameterAttribute(Name = "@Status", Direction = ParameterDirection.Input)]
		public  byte Status 
		{
			get { return _status; }
			set { _status = value; }
		}
	}

}
#pragma warning restore 1591

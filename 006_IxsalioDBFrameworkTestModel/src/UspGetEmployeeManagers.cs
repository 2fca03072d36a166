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
    [ProcedureAttribute(Name = "uspGetEmployeeManagers")]
	public class UspGetEmployeeManagers : StoredProcedure<UspGetEmployeeManagers>
	{
		private int _employeeID;
		public UspGetEmployeeManagers()
		{
			// No code required
		}
		
		[ParameterAttribute(Name = "@EmployeeID", Direction = ParameterDirection.Input)]
		public  int EmployeeID 
		{
			get { return _employeeID; }
			set { _employeeID = value; }
		}
	}

}
#pragma warning restore 1591

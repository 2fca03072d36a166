/*
 * Declares four classes that each tie a named database routine, given by the Procedure attribute,
 * to typed input parameters through the gateway's StoredProcedure<T> base. Each class's static
 * constructor passes the database type and connection string from SystemConfig to its base once.
 * Each constructor then hands the new object to InitializeInstance. Each property's Parameter
 * attribute gives the input parameter name it maps to.
 */
using System;
using System.Data;
using Ixsalio.DBFramework.Gateway;

namespace TestModel
{
	/*inherit a class from StoredProcedure<TargetClass>.*/
	[Serializable]
	[Procedure(Name="uspGetWhereUsedProductID")]
	public class UspGetWhereUsedProductID : StoredProcedure<UspGetWhereUsedProductID>
	{
		/// <summary>
		/// C# runs this once, before the first instance is created or any static member is used.
		/// Calling InitializeGateway through this class's own closed generic type keeps its setup
		/// apart from the other classes.
		/// </summary>
		static UspGetWhereUsedProductID()
		{
			StoredProcedure<UspGetWhereUsedProductID>.InitializeGateway
			( 
				SystemConfig.DatabaseType, 
				SystemConfig.ConnectionString
			);
		}
		/// <summary>
		/// InitializeInstance receives the object before any property is set, so callers assign
		/// parameters only after construction.
		/// </summary>
		public UspGetWhereUsedProductID()
		{
			InitializeInstance(this);
		}
		private int _startProductID;
		[Parameter(Name="@StartProductID",Direction=ParameterDirection.Input)]
		public int StartProductID
		{
			get{return _startProductID;}
			set{_startProductID = value;}
		}
		
		/// <summary>
		/// Nullable, so it stays null unless the caller assigns a date.
		/// </summary>
		private DateTime? _checkDate;
		[Parameter(Name="@CheckDate",Direction=ParameterDirection.Input)]
		public DateTime? CheckDate
		{
			get{return _checkDate;}
			set{_checkDate = value;}
		}
	}
	
	/// <summary>
	/// Built the same way as UspGetWhereUsedProductID, with a product ID and an optional order
	/// date.
	/// </summary>
	[Serializable]
	[Procedure(Name="ufnGetProductDealerPrice")]
	public class UfnGetProductDealerPrice : StoredProcedure<UfnGetProductDealerPrice>
	{
		static UfnGetProductDealerPrice()
		{
			StoredProcedure<UfnGetProductDealerPrice>.InitializeGateway
			(
				SystemConfig.DatabaseType, 
				SystemConfig.ConnectionString
			);
		}
		public UfnGetProductDealerPrice()
		{
			InitializeInstance(this);
		}
		private int _productID;
		[Parameter(Name="@ProductID",Direction=ParameterDirection.Input)]
		public int ProductID
		{
			get{return _productID;}
			set{_productID = value;}
		}
		
		private DateTime? _orderDate;
		[Parameter(Name="@OrderDate",Direction=ParameterDirection.Input)]
		public DateTime? OrderDate
		{
			get{return _orderDate;}
			set{_orderDate = value;}
		}
	}
	
	[Serializable]
	[Procedure(Name="uspGetBillOfMaterials")]
	public class UspGetBillOfMaterials : StoredProcedure<UspGetBillOfMaterials>
	{
		static UspGetBillOfMaterials()
		{
			StoredProcedure<UspGetBillOfMaterials>.InitializeGateway
			(
				SystemConfig.DatabaseType, 
				SystemConfig.ConnectionString
			);
		}
		public UspGetBillOfMaterials()
		{
			InitializeInstance(this);
		}
		private int _startProductID;
		[Parameter(Name="@StartProductID",Direction=ParameterDirection.Input)]
		public int StartProductID
		{
			get{return _startProductID;}
			set{_startProductID = value;}
		}
		
		private DateTime? _checkDate;
		[Parameter(Name="@CheckDate",Direction=ParameterDirection.Input)]
		public DateTime? CheckDate
		{
			get{return _checkDate;}
			set{_checkDate = value;}
		}
	}
	
	[Serializable]
	[Procedure(Name="ufnGetSalesOrderStatusText")]
	public class UfnGetSalesOrderStatusText : StoredProcedure<UfnGetSalesOrderStatusText>
	{
		static UfnGetSalesOrderStatusText()
		{
			StoredProcedure<UfnGetSalesOrderStatusText>.InitializeGateway
			(
				SystemConfig.DatabaseType, 
				SystemConfig.ConnectionString
			);
		}
		public UfnGetSalesOrderStatusText()
		{
			InitializeInstance(this);
		}
		/// <summary>
		/// A byte, so only status values from 0 to 255 can be passed.
		/// </summary>
		private byte _status;
		[Parameter(Name="@Status",Direction=ParameterDirection.Input)]
		public byte Status
		{
			get{return _status;}
			set{_status = value;}
		}
	}
}

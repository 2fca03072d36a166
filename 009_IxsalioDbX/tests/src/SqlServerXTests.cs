/*
 * Runs SqlServerX against the server of the DbXTest connection string. CreateItems opens the
 * shared _db before each test and rebuilds the table and both procedures, and CloseDb closes it
 * afterwards, so each test may change data freely. Commands run as text unless a test sets
 * CommandType to StoredProcedure; the setting stays on _db, so Count resets it. Failing statements
 * surface as DbException around the provider's SqlException, while a failing Update returns false
 * and keeps the exception in Exception.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DbX.Tests
{
    /// <summary>
    /// SqlServerX against the SQL Server stand-in: each test starts from the table DbXItem with
    /// the rows (1, apple, 3) and (2, pear, 5) and the procedures DbXAddItem and DbXFindItems.
    /// </summary>
    [TestClass]
    public class SqlServerXTests
    {
        /// <summary>
        /// Holds CommandType, the last DataSet and DataTable, and Exception from one call to the
        /// next within a test.
        /// </summary>
        private SqlServerX _db;

        /// <summary>
        /// Static so BuilderTests and SqlUtilityTests reach the same server.
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["DbXTest"].ConnectionString; }
        }

        [TestInitialize]
        public void CreateItems()
        {
            _db = new SqlServerX();
            _db.Open(ConnectionString);
            // Dropping first lets each test start from the same two rows, which take identity ids
            // 1 (apple) and 2 (pear).
            _db.ExecuteNonQuery("drop table if exists DbXItem");
            _db.ExecuteNonQuery("create table DbXItem (Id int identity(1,1) primary key, Name nvarchar(50), Qty int)");
            _db.ExecuteNonQuery("insert into DbXItem (Name, Qty) values (N'apple', 3); insert into DbXItem (Name, Qty) values (N'pear', 5)");
            _db.ExecuteNonQuery("drop procedure if exists DbXAddItem");
            // DbXAddItem returns the new identity through @Id and @Qty * 2 as its return value;
            // with Qty 4 that gives id 3 and status 8.
            _db.ExecuteNonQuery("create procedure DbXAddItem @Name nvarchar(50), @Qty int, @Id int output as begin insert into DbXItem (Name, Qty) values (@Name, @Qty); set @Id = scope_identity(); return @Qty * 2 end");
            _db.ExecuteNonQuery("drop procedure if exists DbXFindItems");
            // DbXFindItems returns the rows with Qty of at least @MinQty in Id order: 1 gives both
            // rows, 4 or 5 only pear.
            _db.ExecuteNonQuery("create procedure DbXFindItems @MinQty int as select Id, Name, Qty from DbXItem where Qty >= @MinQty order by Id");
        }

        [TestCleanup]
        public void CloseDb()
        {
            _db.Close();
        }

        private int Count()
        {
            // A test may have left CommandType at StoredProcedure, which would run the count query
            // as a procedure name.
            _db.CommandType = CommandType.Text;
            // count(*) comes back as an int, hence the cast.
            return (int)_db.ExecuteScalar("select count(*) from DbXItem");
        }

        [TestMethod]
        public void OpenAndClose()
        {
            // A separate instance, so closing and reopening it leaves _db untouched.
            IDbX db = new SqlServerX();
            Assert.IsTrue(db.Open(ConnectionString));
            Assert.AreEqual(3, db.ExecuteScalar("select Qty from DbXItem where Name = 'apple'"));
            Assert.IsTrue(db.Close());
            // Closing an already closed connection is expected to return true again.
            Assert.IsTrue(db.Close());
            // An empty connection string returns false instead of throwing. The next two lines
            // expect DbException both for Open without a string on a new instance and for an
            // address expected to refuse. Its two-second timeout keeps the test short.
            Assert.IsFalse(db.Open(""));
            Assert.ThrowsException<DbException>(() => new SqlServerX().Open());
            Assert.ThrowsException<DbException>(() => db.Open("Data Source=127.0.0.1,1;Connect Timeout=2;User ID=sa;Password=x;"));
        }

        [TestMethod]
        public void ChangeDatabase()
        {
            // After switching to master, DbXItem is not found. DbXTest is taken to be the database
            // the table was made in, and an unknown name throws.
            Assert.IsTrue(_db.ChangeDatabase("master"));
            Assert.ThrowsException<DbException>(() => _db.GetDataTable("select * from DbXItem"));
            Assert.IsTrue(_db.ChangeDatabase("DbXTest"));
            Assert.AreEqual(2, _db.GetDataTable("select * from DbXItem").Rows.Count);
            Assert.ThrowsException<DbException>(() => _db.ChangeDatabase("DbXNoSuchDatabase"));
        }

        [TestMethod]
        public void ExecuteNonQueryOnText()
        {
            // Returns true even though no row matches, so the result does not reflect the affected
            // row count.
            Assert.IsTrue(_db.ExecuteNonQuery("update DbXItem set Qty = Qty + 1 where Name = 'nothing'"));
            Assert.IsTrue(_db.ExecuteNonQuery("delete from DbXItem where Name = @Name", new SqlParameter("@Name", "pear")));
            Assert.AreEqual(1, Count());
        }

        [TestMethod]
        public void ExecuteScalarOnText()
        {
            // Only pear (Qty 5) is above 4; a query with no row gives null instead of DBNull.
            Assert.AreEqual("pear", _db.ExecuteScalar("select Name from DbXItem where Qty > @Qty", new SqlParameter("@Qty", 4)));
            Assert.IsNull(_db.ExecuteScalar("select Name from DbXItem where Qty > 10"));
        }

        [TestMethod]
        public void GetDataSetOnText()
        {
            // Two result sets give two tables, and the DataSet returned is the same instance kept
            // in DataSet.
            DataSet ds = _db.GetDataSet("select * from DbXItem order by Id; select Name from DbXItem where Id = 2");
            Assert.AreSame(ds, _db.DataSet);
            Assert.AreEqual(2, ds.Tables.Count);
            Assert.AreEqual("apple", ds.Tables[0].Rows[0]["Name"]);
            Assert.AreEqual("pear", ds.Tables[1].Rows[0][0]);
            // The DataSet returned earlier keeps its two rows after another GetDataSet call.
            _db.GetDataSet("select Name from DbXItem where 1 = 0");
            Assert.AreEqual(2, ds.Tables[0].Rows.Count);
        }

        [TestMethod]
        public void GetDataTableOnText()
        {
            DataTable table = _db.GetDataTable("select Id, Qty from DbXItem where Name = @Name", new SqlParameter("@Name", "pear"));
            Assert.AreSame(table, _db.DataTable);
            Assert.AreEqual(5, table.Rows[0]["Qty"]);
            // A statement with no result set gives a table without columns, not an exception.
            Assert.AreEqual(0, _db.GetDataTable("delete from DbXItem where 1 = 0").Columns.Count);
        }

        [TestMethod]
        public void ExecuteNonQueryOnProcedure()
        {
            SqlParameter id = new SqlParameter("@Id", SqlDbType.Int) { Direction = ParameterDirection.Output };
            // A ReturnValue parameter receives the procedure's RETURN value.
            SqlParameter status = new SqlParameter("@Status", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };
            _db.CommandType = CommandType.StoredProcedure;
            Assert.IsTrue(_db.ExecuteNonQuery("DbXAddItem", new IDataParameter[] { new SqlParameter("@Name", "plum"), new SqlParameter("@Qty", 4), id, status }));
            // The seeded rows hold ids 1 and 2, so plum gets 3, and the return value is 4 * 2 = 8.
            Assert.AreEqual(3, id.Value);
            Assert.AreEqual(8, status.Value);
            Assert.AreEqual(3, Count());
        }

        [TestMethod]
        public void ExecuteScalarOnProcedure()
        {
            _db.CommandType = CommandType.StoredProcedure;
            // ExecuteScalar takes the first column of the first row: pear's Id, 2.
            Assert.AreEqual(2, _db.ExecuteScalar("DbXFindItems", new SqlParameter("@MinQty", 4)));
        }

        [TestMethod]
        public void GetDataSetOnProcedure()
        {
            _db.CommandType = CommandType.StoredProcedure;
            DataSet ds = _db.GetDataSet("DbXFindItems", new IDataParameter[] { new SqlParameter("@MinQty", 1) });
            Assert.AreEqual(2, ds.Tables[0].Rows.Count);
        }

        [TestMethod]
        public void GetDataTableOnProcedure()
        {
            _db.CommandType = CommandType.StoredProcedure;
            DataTable table = _db.GetDataTable("DbXFindItems", new SqlParameter("@MinQty", 5));
            Assert.AreEqual("pear", table.Rows[0]["Name"]);
            Assert.AreEqual(1, table.Rows.Count);
        }

        [TestMethod]
        public void CommitKeepsChanges()
        {
            Assert.IsTrue(_db.BeginTransaction());
            // A query inside the transaction must run on it, since SqlClient refuses commands
            // without the pending transaction; a pass shows SqlServerX attaches it.
            Assert.AreEqual(2, _db.GetDataSet("select Id from DbXItem").Tables[0].Rows.Count);
            _db.ExecuteNonQuery("insert into DbXItem (Name, Qty) values ('fig', 1)");
            Assert.IsTrue(_db.Commit());
            Assert.AreEqual(3, Count());
        }

        [TestMethod]
        public void RollbackDropsChanges()
        {
            Assert.IsTrue(_db.BeginTransaction());
            Assert.AreEqual(2, _db.GetDataTable("select Id from DbXItem").Rows.Count);
            _db.ExecuteNonQuery("insert into DbXItem (Name, Qty) values ('fig', 1)");
            Assert.IsTrue(_db.Rollback());
            // The rollback removes fig, leaving the two seeded rows.
            Assert.AreEqual(2, Count());
        }

        [TestMethod]
        public void UpdateDataTableByItsName()
        {
            DataTable table = _db.GetDataTable("select Id, Name, Qty from DbXItem order by Id");
            // Update addresses the table through its TableName, which a query result does not
            // carry. Only row 2 changes, so row 1 keeps Qty 3.
            table.TableName = "DbXItem";
            table.Rows[1]["Qty"] = 9;
            Assert.IsTrue(_db.Update(table));
            Assert.AreEqual(9, _db.ExecuteScalar("select Qty from DbXItem where Id = 2"));
            Assert.AreEqual(3, _db.ExecuteScalar("select Qty from DbXItem where Id = 1"));
        }

        [TestMethod]
        public void UpdateDataTableByGivenName()
        {
            DataTable table = _db.GetDataTable("select Id, Name from DbXItem where Id = 1");
            table.Rows[0]["Name"] = "quince";
            // This overload takes the table name as an argument instead of reading TableName.
            Assert.IsTrue(_db.Update(table, "DbXItem"));
            Assert.AreEqual("quince", _db.ExecuteScalar("select Name from DbXItem where Id = 1"));
        }

        [TestMethod]
        public void UpdateDataSet()
        {
            DataSet ds = _db.GetDataSet("select Id, Qty from DbXItem");
            ds.Tables[0].TableName = "DbXItem";
            foreach (DataRow row in ds.Tables[0].Rows) row["Qty"] = 0;
            Assert.IsTrue(_db.Update(ds));
            Assert.AreEqual(0, _db.ExecuteScalar("select sum(Qty) from DbXItem"));
            // An empty DataSet returns false.
            Assert.IsFalse(_db.Update(new DataSet()));
        }

        [TestMethod]
        public void FailingUpdateReportsException()
        {
            DataTable table = _db.GetDataTable("select Id, Qty from DbXItem");
            // A failing Update returns false instead of throwing and keeps the DbException, with
            // the SqlException inside, in Exception.
            Assert.IsFalse(_db.Update(table, "DbXNoSuchTable"));
            Assert.IsInstanceOfType(_db.Exception, typeof(DbException));
            Assert.IsInstanceOfType(_db.Exception.InnerException, typeof(SqlException));
        }

        [TestMethod]
        public void FailingStatementThrowsDbException()
        {
            DbException e = Assert.ThrowsException<DbException>(() => _db.ExecuteNonQuery("insert into DbXNoSuchTable values (1)"));
            // The inner SqlException keeps the server's error number for the statement on the
            // missing table.
            Assert.AreEqual(208, ((SqlException)e.InnerException).Number);
            Assert.ThrowsException<DbException>(() => _db.ExecuteScalar("select nothing from DbXItem"));
            Assert.ThrowsException<DbException>(() => _db.GetDataSet("select from"));
        }
    }
}

/*
 * Keeps a small price list in the Price table on the DbXExample connection. It recreates the
 * table, inserts two rows in one transaction, raises the first row's Amount to 2.75 through a
 * fetched DataTable written back with Update, then prints the items by name and their total, 2.75
 * + 1.20 = 3.95.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Ixsalio.DbX.Example
{
    /// <summary>
    /// Keeps a small price list through IDbX on the SQL Server named in App.config.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IDbX db = new SqlServerX();
            db.Open(ConfigurationManager.ConnectionStrings["DbXExample"].ConnectionString);
            db.ExecuteNonQuery("drop table if exists Price");
            db.ExecuteNonQuery("create table Price (Id int identity(1,1) primary key, Item nvarchar(50), Amount decimal(10,2))");
            db.BeginTransaction();
            // Values go in as named SqlParameters matching the @Item and @Amount placeholders
            // instead of being joined into the SQL text.
            db.ExecuteNonQuery("insert into Price (Item, Amount) values (@Item, @Amount)", new IDataParameter[] { new SqlParameter("@Item", "tea"), new SqlParameter("@Amount", 2.5m) });
            db.ExecuteNonQuery("insert into Price (Item, Amount) values (@Item, @Amount)", new IDataParameter[] { new SqlParameter("@Item", "bread"), new SqlParameter("@Amount", 1.2m) });
            db.Commit();

            DataTable prices = db.GetDataTable("select Id, Item, Amount from Price order by Id");
            // Update addresses the table through its TableName, which a query result does not
            // carry, so it is set here.
            prices.TableName = "Price";
            prices.Rows[0]["Amount"] = 2.75m;
            db.Update(prices);

            foreach (DataRow row in db.GetDataTable("select Item, Amount from Price order by Item").Rows)
            {
                Console.WriteLine("{0,-8}{1,8:0.00}", row["Item"], row["Amount"]);
            }
            Console.WriteLine("Total {0:0.00}", db.ExecuteScalar("select sum(Amount) from Price"));
            db.Close();
        }
    }
}

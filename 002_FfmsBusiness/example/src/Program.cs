using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace Ffms.Business.Example
{
    /// <summary>
    /// Lists the members and pay items and prints this year's fees by month, read through
    /// Ffms.Business from the database that App.config's ConnectionString names. SQL scripts named
    /// on the command line (e.g. sql/Ffms.sql and sample.sql) are run on that database first.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string file in args)
            {
                RunScript(file);
            }

            Console.WriteLine("Members:");
            foreach (Member member in Member.ListAll())
            {
                Console.WriteLine("  {0} {1}", member.MemberId, member.MemberName);
            }
            Console.WriteLine("Pay items:");
            foreach (PayItem item in PayItem.ListAll())
            {
                Console.WriteLine("  {0} {1}", item.ItemId, item.ItemName);
            }

            int year = DateTime.Today.Year;
            Console.WriteLine("Fees of {0}:", year);
            for (int month = 1; month <= 12; month++)
            {
                Console.WriteLine("  {0:00} {1,10:0.00}", month, Payment.FeeOfMonth(year, month));
            }
            Console.WriteLine("  Total {0,7:0.00}", Payment.FeeOfYear(year));
        }


        /// <summary>
        /// Runs a T-SQL script batch by batch, split at its GO lines.
        /// </summary>
        private static void RunScript(string file)
        {
            using (SqlConnection connection = new SqlConnection(SystemConfig.ConnectionString))
            {
                connection.Open();
                foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length > 0)
                    {
                        new SqlCommand(batch, connection).ExecuteNonQuery();
                    }
                }
            }
        }
    }
}

/*
 * Runs the Ffms schema script found in an sql folder beside the test assembly, then inserts the
 * members, items and payments the tests read, keeping their identity values in static fields. Load
 * must run before any test reads those fields. Every payment date is built from Year, so the rows
 * always fall in the current and the previous calendar year.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Ffms.Business;

namespace TestProject
{
    /// <summary>
    /// Creates the Ffms schema from the script shipped with Ffms.Business and writes the rows the Ffms
    /// tests read: two members, three items, three payments in January and two on 31 December of this
    /// year, and one in January of last year.
    /// </summary>
    internal static class FfmsTestData
    {
        /// <summary>
        /// Read once, when the class is first used, so Load and every test that reads Year see the
        /// same value.
        /// </summary>
        public static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// Identity values set by Load. They stay 0 until Load runs.
        /// </summary>
        public static int AnnId;
        public static int BobId;
        public static int FoodId;
        public static int RentId;
        public static int FunId;


        public static void Load()
        {
            using (SqlConnection connection = new SqlConnection(SystemConfig.ConnectionString))
            {
                connection.Open();
                string folder = Path.GetDirectoryName(typeof(FfmsTestData).Assembly.Location);
                string script = File.ReadAllText(Path.Combine(folder, "sql", "Ffms.sql"));
                // GO is a batch separator for client tools, not T-SQL, so the script is cut into
                // batches. Multiline lets ^ and $ match at each line, so only a line holding
                // nothing but GO (in any case, with optional surrounding whitespace) splits the
                // script.
                foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    // Skips the empty or whitespace-only pieces left before a leading GO or after
                    // a trailing one.
                    if (batch.Trim().Length > 0)
                    {
                        new SqlCommand(batch, connection).ExecuteNonQuery();
                    }
                }

                // Members and items are inserted first because Pay needs their identity values.
                AnnId = Insert(connection, "INSERT INTO Member (MemberName) VALUES (@Name)", "@Name", "Ann");
                BobId = Insert(connection, "INSERT INTO Member (MemberName) VALUES (@Name)", "@Name", "Bob");
                FoodId = Insert(connection, "INSERT INTO PayItem (ItemName) VALUES (@Name)", "@Name", "Food");
                RentId = Insert(connection, "INSERT INTO PayItem (ItemName) VALUES (@Name)", "@Name", "Rent");
                FunId = Insert(connection, "INSERT INTO PayItem (ItemName) VALUES (@Name)", "@Name", "Fun");

                Pay(connection, FoodId, 10.1, new DateTime(Year, 1, 15, 9, 30, 0), AnnId, "Lunch");
                Pay(connection, RentId, 20.2, new DateTime(Year, 1, 15, 18, 0, 0), BobId, "Garage");
                Pay(connection, FunId, 5, new DateTime(Year, 1, 16), AnnId, null);
                // 23:00 on 31 December is the last hour of the year. Both rows share this time.
                Pay(connection, RentId, 100, new DateTime(Year, 12, 31, 23, 0, 0), BobId, "Flat");
                Pay(connection, FunId, 2, new DateTime(Year, 12, 31, 23, 0, 0), AnnId, null);
                Pay(connection, FoodId, 3.25, new DateTime(Year - 1, 1, 20, 12, 0, 0), BobId, null);
            }
        }


        private static void Pay(SqlConnection connection, int itemId, double fee, DateTime payDate, int memberId, string note)
        {
            // Insert takes alternating name/value arguments. A null note becomes DBNull.Value
            // because a parameter whose value is null is not sent at all, and the command then
            // fails. The cast to object lets ?? combine string and DBNull.
            Insert(connection, "INSERT INTO Payment (ItemId, Fee, PayDate, MemberId, Note) VALUES (@ItemId, @Fee, @PayDate, @MemberId, @Note)",
                "@ItemId", itemId, "@Fee", fee, "@PayDate", payDate, "@MemberId", memberId, "@Note", (object)note ?? DBNull.Value);
        }


        /// <summary>
        /// Runs an INSERT with the given name/value pairs as parameters and returns the new identity.
        /// </summary>
        private static int Insert(SqlConnection connection, string sql, params object[] parameters)
        {
            // SCOPE_IDENTITY returns the identity made by this INSERT in this scope, as a numeric
            // value. That is why Convert.ToInt32 is used rather than a cast.
            SqlCommand command = new SqlCommand(sql + "; SELECT SCOPE_IDENTITY()", connection);
            // Steps by two over name/value pairs. An odd argument count throws when i + 1 runs
            // past the end.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            }
            return Convert.ToInt32(command.ExecuteScalar());
        }
    }
}

/*
 * Maps a SQL Server column type name to the C# type name that is written into generated code,
 * returned as text rather than as a System.Type.
 */
using System;

namespace SchemaProvider
{
    public static class SqlServerUtility
    {
        /// <summary>
        /// Matching ignores case because the input is lowercased first, so "NVarChar" becomes
        /// "nvarchar" and maps to "string". Null or empty input gives "?".
        /// </summary>
        public static string ToCSType(string dbType)
        {
            if (string.IsNullOrEmpty(dbType))
            {
                return "?";
            }

            dbType = dbType.ToLower();
            string csType = "?";

            switch (dbType)
            {
                case "bigint":
                    // The integer types map by width: bigint, smallint and tinyint become Int64,
                    // Int16 and byte. SQL Server tinyint is unsigned, 0 to 255, which fits byte.
                    csType = "Int64";
                    break;
                case "binary":
                    csType = "byte[]";
                    break;
                case "bit":
                    csType = "bool";
                    break;
                case "char":
                    csType = "string";
                    break;
                // Only the date and time types map to nullable types. Other value types such as
                // int, bool and Guid stay non-nullable.
                case "date":
                case "datetime":
                case "datetime2":
                    csType = "DateTime?";
                    break;
                case "datetimeoffset":
                    csType = "DateTimeOffset?";
                    break;
                case "decimal":
                    csType = "decimal";
                    break;
                // SQL Server float at its default precision is an 8-byte value, so it maps to
                // double, while real is 4 bytes and maps to float further down.
                case "float":
                    csType = "double";
                    break;
                case "image":
                    csType = "byte[]";
                    break;
                case "int":
                    csType = "int";
                    break;
                case "money":
                    csType = "decimal";
                    break;
                case "nchar":
                    csType = "string";
                    break;
                case "ntext":
                    csType = "string";
                    break;
                case "numeric":
                    csType = "decimal";
                    break;
                case "nvarchar":
                    csType = "string";
                    break;
                case "real":
                    csType = "float";
                    break;
                case "smalldatetime":
                    csType = "DateTime?";
                    break;
                case "smallint":
                    csType = "Int16";
                    break;
                case "smallmoney":
                    csType = "decimal";
                    break;
                // sql_variant can hold values of several base types, so only object can receive
                // it.
                case "sql_variant":
                    csType = "object";
                    break;
                case "text":
                    csType = "string";
                    break;
                case "time":
                    csType = "TimeSpan?";
                    break;
                // In SQL Server, timestamp is a binary row-version value rather than a date, hence
                // byte[].
                case "timestamp":
                    csType = "byte[]";
                    break;
                case "tinyint":
                    csType = "byte";
                    break;
                case "uniqueidentifier":
                    csType = "Guid";
                    break;
                case "varbinary":
                    csType = "byte[]";
                    break;
                case "varchar":
                    csType = "string";
                    break;
                default:
                    // An unlisted name, such as "xml", comes back lowercased but otherwise
                    // unchanged, so the caller gets "xml" rather than "?" or an error.
                    csType = dbType;
                    break;
            }

            return csType;
        }
    }
}

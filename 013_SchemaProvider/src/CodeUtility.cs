using System;
using System.Collections.Generic;
using System.Data;

namespace SchemaProvider
{
    /// <summary>
    /// Name and type helpers shared by the code providers.
    /// </summary>
    public static class CodeUtility
    {
        /// <summary>
        /// The name used for an empty table, column or parameter name.
        /// </summary>
        public const string EmptyDataEntity = "EmptyDataEntity";

        /// <summary>
        /// Known abbreviations, matched against the whole name ignoring case.
        /// </summary>
        private static readonly Dictionary<string, string> _abbreviations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "id", "Id" },
            { "is", "Is" },
            { "by", "By" },
            { "ip", "IP" }
        };

        /// <summary>
        /// C# type names for the column data types, as source text.
        /// </summary>
        private static readonly Dictionary<Type, string> _dataTypes = new Dictionary<Type, string>
        {
            { typeof(int), "int" },
            { typeof(long), "Int64" },
            { typeof(short), "Int16" },
            { typeof(byte), "byte" },
            { typeof(bool), "bool" },
            { typeof(decimal), "decimal" },
            { typeof(double), "double" },
            { typeof(float), "float" },
            { typeof(string), "string" },
            { typeof(Guid), "Guid" },
            { typeof(byte[]), "byte[]" },
            { typeof(DateTime), "DateTime?" }
        };

        /// <summary>
        /// Raises the first character and keeps the rest; a known abbreviation gets its own
        /// casing, and a null or empty name gives EmptyDataEntity.
        /// </summary>
        public static string ToPascalCase(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return EmptyDataEntity;
            }
            string abbreviation;
            if (_abbreviations.TryGetValue(name, out abbreviation))
            {
                return abbreviation;
            }
            return char.ToUpper(name[0]) + name.Substring(1);
        }

        /// <summary>
        /// Drops the owner from a name such as "dbo.Orders"; a null or empty name is returned as
        /// it is.
        /// </summary>
        public static string FilterOwner(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            string[] parts = name.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length > 0 ? parts[parts.Length - 1] : name;
        }

        /// <summary>
        /// Lowers the first character.
        /// </summary>
        public static string PascalCaseToCamelCase(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            return char.ToLower(name[0]) + name.Substring(1);
        }

        /// <summary>
        /// Returns the indentation of the given nesting level, four spaces a level.
        /// </summary>
        public static string CreateTabSpaces(int level)
        {
            return new string(' ', level * 4);
        }

        /// <summary>
        /// Returns the C# type name of a column's data type; unknown types give "object".
        /// </summary>
        public static string GetDataType(DataColumn column)
        {
            string dataType;
            if (_dataTypes.TryGetValue(column.DataType, out dataType))
            {
                return dataType;
            }
            return "object";
        }
    }
}

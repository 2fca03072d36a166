/*
 * Converts table column names and owner-qualified table names into Pascal-cased C# property and
 * class names for the table code-generation base class.
 */
using Ixsalio.DBFramework;
using SchemaProvider;

namespace Sql2000SchemaProvider
{
    public class Sql2000TableCodeProvider : TableCodeProviderBase
    {
        public override string ToPropertyName(string columnName)
        {
            return CodeUtility.ToPascalCase(columnName);
        }

        public override string MapClassName(string name)
        {
            // FilterOwner runs before Pascal-casing.
            name = CodeUtility.FilterOwner(name);
            return CodeUtility.ToPascalCase(name);
        }
    }
}

/*
 * Converts SQL Server 2000 stored-procedure names and parameter names into C# identifiers, and
 * database types into C# types, for the shared procedure code-generation base class.
 */
using System.Collections.Generic;

using Ixsalio.DBFramework;
using SchemaProvider;

namespace Sql2000SchemaProvider
{
    public class Sql2000ProcedureCodeProvider : ProcedureCodeProviderBase
    {
        public override string ToPropertyName(string parameterName)
        {
            // A null or empty name returns CodeUtility.EmptyDataEntity instead of reaching the
            // Pascal-casing step.
            if (string.IsNullOrEmpty(parameterName))
            {
                return CodeUtility.EmptyDataEntity;
            }
            // Only one leading @ is removed, so "@order_id" goes on as "order_id" before casing.
            if (parameterName.StartsWith("@"))
            {
                parameterName = parameterName.Remove(0, 1);
            }
            return CodeUtility.ToPascalCase(parameterName);
        }

        public override string MapClassName(string name)
        {
            name = CodeUtility.FilterOwner(name);
            return CodeUtility.ToPascalCase(name);
        }

        protected override string DBTypeToCSType(string dbType)
        {
            return SqlServerUtility.ToCSType(dbType);
        }
    }
}

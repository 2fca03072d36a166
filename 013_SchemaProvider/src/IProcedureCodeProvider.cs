using System.Collections.Generic;

namespace SchemaProvider
{
    /// <summary>
    /// Returns string that represents C# codes for stored procedure.
    /// </summary>
    public interface IProcedureCodeProvider : ICodeProvider
    {
        /// <summary>
        /// Returns the property name for a parameter.
        /// </summary>
        string ToPropertyName(string parameterName);

        /// <summary>
        /// Returns the field name for a parameter.
        /// </summary>
        string ToFieldName(string parameterName);

        /// <summary>
        /// Returns one private field per parameter of the named procedure.
        /// </summary>
        string MapMemberVariablesBlock(string procedureName, List<ProcedureParameter> parameters);

        /// <summary>
        /// Returns one property per parameter of the named procedure.
        /// </summary>
        string MapPropertiesBlock(string procedureName, List<ProcedureParameter> parameters);
    }
}

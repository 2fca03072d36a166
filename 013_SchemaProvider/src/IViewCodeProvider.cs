using System.Data;

namespace SchemaProvider
{
    /// <summary>
    /// Returns string that represents C# codes for view.
    /// </summary>
    public interface IViewCodeProvider : ICodeProvider
    {
        /// <summary>
        /// Returns the property name for a column.
        /// </summary>
        string ToPropertyName(string columnName);

        /// <summary>
        /// Returns the field name for a column.
        /// </summary>
        string ToFieldName(string columnName);

        /// <summary>
        /// Returns one private field per column.
        /// </summary>
        string MapMemberVariablesBlock(DataColumnCollection columns);

        /// <summary>
        /// Returns one property per column, with Column attributes when needGateway is true.
        /// </summary>
        string MapPropertiesBlock(DataColumnCollection columns, bool needGateway);
    }
}

/*
 * Gives tests typed access to the parameter builder, which turns an entity property, or an
 * explicit attribute, name and value, into an IDataParameter for a table column or a stored
 * procedure.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data;
    using System.Reflection;

    [Shadowing("Ixsalio.DBFramework.Gateway.IParameterBuilder")]
    public interface IParameterBuilder_Accessor
    {
        // Methods
        [Shadowing("CreateColumnParameter@2")]
        IDataParameter CreateColumnParameter(object entity, PropertyInfo property);

        /// <summary>
        /// The number after @ in each Shadowing string equals the member's parameter count, which
        /// separates the two-argument and three-argument overloads.
        /// </summary>
        [Shadowing("CreateColumnParameter@3")]
        IDataParameter CreateColumnParameter(ColumnAttribute columnAttribute, string parameterName, object parameterValue);

        [Shadowing("CreateProcedureParameter@2")]
        IDataParameter CreateProcedureParameter(object entity, PropertyInfo property);

        [Shadowing("CreateProcedureParameter@3")]
        IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue);
    }
}

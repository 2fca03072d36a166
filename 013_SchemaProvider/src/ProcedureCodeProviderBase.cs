/*
 * Builds C# source text for a class that wraps one stored procedure: a block of private fields, a
 * block of properties with [Parameter] attributes, a [Procedure] class attribute and a
 * StoredProcedure<T> base class name. Both blocks receive the parameters of every procedure and
 * keep only those whose ProcedureName equals the given name. Called with the same inputs, they
 * therefore emit fields and properties in the same order. Subclasses supply the naming
 * (ToPropertyName, MapClassName) and the type mapping (DBTypeToCSType); the rest only concatenates
 * strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SchemaProvider
{
    /// <summary>
    /// Returns string that represents C# codes.
    /// </summary>
    public abstract class ProcedureCodeProviderBase : IProcedureCodeProvider
    {
        #region IProcedureCodeProvider Members

        public abstract string ToPropertyName(string parameterName);

        /// <summary>
        /// Built from ToPropertyName, so a field and its property always come from the same name:
        /// the property name is passed through CodeUtility.PascalCaseToCamelCase and given a
        /// leading underscore.
        /// </summary>
        public string ToFieldName(string parameterName)
        {
            return "_" + CodeUtility.PascalCaseToCamelCase(ToPropertyName(parameterName));
        }

        protected abstract string DBTypeToCSType(string dbType);

        public virtual string MapMemberVariablesBlock(string procedureName, List<ProcedureParameter> parameters)
        {
            // parameters must not be null, since FindAll is called on it. When no parameter
            // matches, the method returns an empty string, without even the leading newline.
            List<ProcedureParameter> proParameters = GetParametersOfProcedure(procedureName, parameters);

            StringBuilder memberVariablesBlock = new StringBuilder();

            if (proParameters.Count > 0)
            {
                memberVariablesBlock.Append("\n");
                string name;
                foreach (ProcedureParameter parameter in proParameters)
                {
                    name = parameter.ParameterName;

                    // A parameter without a name still gets a field, named from
                    // CodeUtility.EmptyDataEntity. MapPropertiesBlock makes the same substitution,
                    // so the generated getter and setter refer to this field.
                    if (string.IsNullOrEmpty(parameter.ParameterName))
                    {
                        name = CodeUtility.EmptyDataEntity;
                    }

                    memberVariablesBlock.Append(CodeUtility.CreateTabSpaces(2) + "private " + DBTypeToCSType(parameter.ParameterType) + " " + ToFieldName(name) + ";\n");
                }
            }

            return memberVariablesBlock.ToString();
        }

        public virtual string MapPropertiesBlock(string procedureName, List<ProcedureParameter> parameters)
        {
            List<ProcedureParameter> proParameters = GetParametersOfProcedure(procedureName, parameters);

            StringBuilder propertiesBlock = new StringBuilder();

            if (proParameters.Count > 0)
            {
                propertiesBlock.Append("\n");
                string name, direction, statement, field;
                foreach (ProcedureParameter parameter in proParameters)
                {
                    name = parameter.ParameterName;

                    if (string.IsNullOrEmpty(parameter.ParameterName))
                    {
                        name = CodeUtility.EmptyDataEntity;
                    }

                    // IsOutput is a string flag: only exactly "1" gives Output, while "0", null,
                    // "true" or any other value gives Input.
                    direction = (parameter.IsOutput == "1") ? "Direction=ParameterDirection.Output" : "Direction=ParameterDirection.Input";

                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2));
                    // The attribute carries the raw parameter name (or the EmptyDataEntity
                    // substitute), whereas the property and field below use the names produced by
                    // ToPropertyName and ToFieldName.
                    propertiesBlock.Append("[Parameter(Name = \"" + name + "\"," + direction + ")]\n");

                    statement = ToPropertyName(name);
                    field = ToFieldName(name);
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2) + "public " + DBTypeToCSType(parameter.ParameterType) + " " + statement + "\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2) + "{\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "get\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "{\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(4) + "return " + field + ";\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "}\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "set\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "{\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(4) + field + "=value;\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "}\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2) + "}\n" + "\r");
                }
            }

            return propertiesBlock.ToString();
        }

        private List<ProcedureParameter> GetParametersOfProcedure(string procedureName, List<ProcedureParameter> parameters)
        {
            // Matching uses exact, case-sensitive equality on ProcedureName, and the matches keep
            // their order from the input list.
            return parameters.FindAll(parameter => parameter.ProcedureName == procedureName);
        }

        #endregion

        #region ICodeProvider Members

        public virtual string MapClassAttribute(string name)
        {
            return "[Procedure(Name = \"" + name + "\")]";
        }

        public abstract string MapClassName(string name);

        public virtual string MapBaseClassName(string name)
        {
            string baseClassName = "StoredProcedure";
            // If MapClassName turns "GetOrders" into "GetOrdersProc", the result is
            // "StoredProcedure<GetOrdersProc>".
            return baseClassName + "<" + MapClassName(name) + ">";
        }
        #endregion
    }
}

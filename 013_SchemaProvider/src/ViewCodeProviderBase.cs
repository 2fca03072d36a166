/*
 * Builds C# source text for a class mapped to a database view: private fields and public
 * properties from a DataColumnCollection, a [Table] class attribute and a ViewGateway<T> base
 * class name. It follows the table provider but marks no identity, primary key or foreign key. The
 * generated setters only assign the field and send no change notification. Subclasses supply
 * ToPropertyName and MapClassName.
 */
using System.Data;
using System.Linq;
using System.Text;

namespace SchemaProvider
{
    /// <summary>
    /// Returns string that represents C# codes for view.
    /// </summary>
    public abstract class ViewCodeProviderBase : IViewCodeProvider
    {
        #region IViewCodeProvider Members

        public abstract string ToPropertyName(string columnName);

        public string ToFieldName(string columnName)
        {
            return "_" + CodeUtility.PascalCaseToCamelCase(ToPropertyName(columnName));
        }

        /// <summary>
        /// This method is virtual, so a subclass can replace the field block; if it does, the field
        /// names it emits must still match the ToFieldName calls in MapPropertiesBlock, which the
        /// generated getters and setters use. An empty collection gives an empty string.
        /// </summary>
        public virtual string MapMemberVariablesBlock(DataColumnCollection columns)
        {
            StringBuilder memberVariablesBlock = new StringBuilder();

            if (columns.Count > 0)
            {
                memberVariablesBlock.Append("\n");

                foreach (DataColumn column in columns)
                {
                    memberVariablesBlock.Append(CodeUtility.CreateTabSpaces(2) + "private " + CodeUtility.GetDataType(column) + " " + ToFieldName(column.ColumnName) + ";\n");
                }
            }

            return memberVariablesBlock.ToString();
        }

        public virtual string MapPropertiesBlock(DataColumnCollection columns, bool needGateway)
        {
            StringBuilder propertiesBlock = new StringBuilder();

            if (columns.Count > 0)
            {
                propertiesBlock.Append("\n");
                string statement, field;
                foreach (DataColumn column in columns)
                {
                    
                    // needGateway only adds a plain [Column] attribute carrying the raw column
                    // name; without it, the property has no attribute.
                    if (needGateway)
                    {                        
                        propertiesBlock.Append(CodeUtility.CreateTabSpaces(2));
                        propertiesBlock.Append("[Column(ColumnName = \"" + column.ColumnName + "\")]\n");
                    }
                    statement = ToPropertyName(column.ColumnName);
                    field = ToFieldName(column.ColumnName);
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2) + "public " + CodeUtility.GetDataType(column) + " " + statement + "\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2) + "{\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "get\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "{\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(4) + "return " + field + ";\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "}\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "set\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "{\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(4) + field + "=value;\n");
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(3) + "}\n");
                    // Each property ends with a newline followed by a carriage return, the same
                    // sequence that the table and procedure providers emit.
                    propertiesBlock.Append(CodeUtility.CreateTabSpaces(2) + "}\n" + "\r");
                }
            }

            return propertiesBlock.ToString();
        }

        #endregion

        #region ICodeProvider Members

        public virtual string MapClassAttribute(string name)
        {
            // Views use the same [Table] attribute as tables, with the view name in TableName;
            // only the base class name differs.
            return "[Table(TableName = \"" + name + "\")]";
        }

        public abstract string MapClassName(string name);

        public virtual string MapBaseClassName(string name)
        {
            string baseClassName = "ViewGateway";
            // If MapClassName turns "ActiveUsers" into "ActiveUser", the result is
            // "ViewGateway<ActiveUser>".
            return baseClassName + "<" + MapClassName(name) + ">";
        }
        #endregion
    }
}

/*
 * Builds C# source text for a class mapped to a database table, working from the columns of a
 * DataColumnCollection. It emits private fields, public properties, a [Table] class attribute and
 * a TableGateway<T> base class name. When needGateway is true, each property also gets a [Column]
 * attribute marking identity, primary key or foreign key, and each setter notifies the base class
 * after assigning. Subclasses supply ToPropertyName and MapClassName; field names and foreign-key
 * reference types are derived from them. Identity, primary-key and foreign-key names are matched
 * against column names with case ignored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace SchemaProvider
{
    /// <summary>
    /// Returns string that represents C# codes for table.
    /// </summary>
    public abstract class TableCodeProviderBase : ITableCodeProvider
    {
        #region ITableCodeProvider Members

        public abstract string ToPropertyName(string columnName);

		
		/// <summary>
		/// Uses the same derivation as the property: the ToPropertyName result is passed through
		/// CodeUtility.PascalCaseToCamelCase and given a leading underscore, so field and property
		/// names always correspond.
		/// </summary>
		public string ToFieldName(string columnName)
        {
            return "_" + CodeUtility.PascalCaseToCamelCase(ToPropertyName(columnName));
        }

        /// <summary>
        /// Column types come from CodeUtility.GetDataType, the same call AppendProperty uses, so
        /// field and property types agree. An empty collection gives an empty string.
        /// </summary>
        public string MapMemberVariablesBlock(DataColumnCollection columns)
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

        /// <summary>
        /// foreignKeys is read only when needGateway is true and the column is neither identity nor
        /// primary key; in that case it must not be null. A null or empty identityColumnName or
        /// primaryKeyColumnName means that no column has that role.
        /// </summary>
        public string MapPropertiesBlock(DataColumnCollection columns, bool needGateway, string identityColumnName, string primaryKeyColumnName, List<ForeignKey> foreignKeys)
        {
            StringBuilder propertiesBlock = new StringBuilder();

            if (columns.Count > 0)
            {
                propertiesBlock.Append("\n");
                
                foreach (DataColumn column in columns)
                {
                    if (needGateway)
                    {                        
                        // The attribute line is written before the property it decorates, so this
                        // call must come before AppendProperty.
                        AppendPropertyAttributes(identityColumnName, primaryKeyColumnName, foreignKeys, propertiesBlock, column);
                    }

                    //foreach propery , generate a property statement.
                    AppendProperty(needGateway, propertiesBlock, column);
                }
            }

            return propertiesBlock.ToString();
        }

        private void AppendPropertyAttributes(string identityColumnName, string primaryKeyColumnName, List<ForeignKey> foreignKeys, StringBuilder content, DataColumn column)
        {
            content.Append(CodeUtility.CreateTabSpaces(2));

            // The checks run in a fixed order, so each column gets exactly one attribute: identity
            // plus key, then identity, then key, then foreign key, then plain. A column that is
            // both primary key and foreign key is therefore marked only IsPrimaryKey. With
            // identity "Id", key "ID" and column "id", the first branch emits [Column(ColumnName =
            // "id",IsIdentity = true,IsPrimaryKey = true)].
            if (IsIdentityColumn(identityColumnName, column) && IsPrimaryKeyColumn(primaryKeyColumnName, column))
            {
                content.Append("[Column(ColumnName = \"" + column.ColumnName + "\",IsIdentity = true,IsPrimaryKey = true)]\n");
            }
            else if (IsIdentityColumn(identityColumnName, column))
            {
                content.Append("[Column(ColumnName = \"" + column.ColumnName + "\",IsIdentity = true)]\n");
            }
            else if (IsPrimaryKeyColumn(primaryKeyColumnName, column))
            {
                content.Append("[Column(ColumnName = \"" + column.ColumnName + "\",IsPrimaryKey = true)]\n");
            }
            else if (foreignKeys.Exists(foreignKey => IsForeignKey(column, ref foreignKey)))
            {
                // ReferenceType names the generated class of the referenced table, obtained
                // through MapClassName. GetForeignKey is reached only after Exists has found a key
                // with this column's name.
                content.Append("[Column(ColumnName = \"" + column.ColumnName + "\",IsForeignKey = true," +
                    "ReferenceType=typeof(" + MapClassName(GetForeignKey(foreignKeys, column.ColumnName).ReferenceTableName) + "))]\n");
            }
            else
            {
                content.Append("[Column(ColumnName = \"" + column.ColumnName + "\")]\n");
            }
        }

        /// <summary>
        /// Returns the first key whose Key equals the column name, case ignored as in IsForeignKey.
        /// If none matches, it returns a new ForeignKey, never null.
        /// </summary>
        private ForeignKey GetForeignKey(List<ForeignKey> foreignKeys, string columnName)
        {
            foreach(ForeignKey foreignKey in foreignKeys){
				if(string.Equals(foreignKey.Key, columnName, StringComparison.OrdinalIgnoreCase)){
					return foreignKey;
				}
			}
			
			return new ForeignKey();
        }

        private static bool IsForeignKey(DataColumn column, ref ForeignKey foreignKey)
        {            
            // Entries with a null or empty Key never match, so they are passed over.
            if (string.IsNullOrEmpty(foreignKey.Key))
            {
                return false;
            }

            return foreignKey.Key.ToUpper() == column.ColumnName.ToUpper();
        }

        private static bool IsPrimaryKeyColumn(string primaryKeyColumnName, DataColumn column)
        {
            if (string.IsNullOrEmpty(primaryKeyColumnName))
            {
                return false;
            }

            // Only one name is compared, so at most one column per table is marked as primary key.
            return column.ColumnName.ToUpper() == primaryKeyColumnName.ToUpper();
        }

        private static bool IsIdentityColumn(string identityColumnName, DataColumn column)
        {
			if (string.IsNullOrEmpty(identityColumnName))
            {
                return false;
            }

            return column.ColumnName.ToUpper() == identityColumnName.ToUpper();
        }

        private void AppendProperty(bool needGateway, StringBuilder content, DataColumn column)
        {
            string statement = ToPropertyName(column.ColumnName);
            string field = ToFieldName(column.ColumnName);
            content.Append(CodeUtility.CreateTabSpaces(2) + "public " + CodeUtility.GetDataType(column) + " " + statement + "\n");
            content.Append(CodeUtility.CreateTabSpaces(2) + "{\n");
            content.Append(CodeUtility.CreateTabSpaces(3) + "get\n");
            content.Append(CodeUtility.CreateTabSpaces(3) + "{\n");
            content.Append(CodeUtility.CreateTabSpaces(4) + "return " + field + ";\n");
            content.Append(CodeUtility.CreateTabSpaces(3) + "}\n");
            content.Append(CodeUtility.CreateTabSpaces(3) + "set\n");
            content.Append(CodeUtility.CreateTabSpaces(3) + "{\n");
            content.Append(CodeUtility.CreateTabSpaces(4) + field + "=value;\n");
            if (needGateway)
            {
                // With needGateway, the setter calls base.OnPropertyChanged after assigning the
                // field and passes the setter's own method. The generated file then needs
                // MethodInfo in scope and a base class that defines OnPropertyChanged.
                content.Append(CodeUtility.CreateTabSpaces(4) + "base.OnPropertyChanged(MethodInfo.GetCurrentMethod());\n");
            }
            content.Append(CodeUtility.CreateTabSpaces(3) + "}\n");
            content.Append(CodeUtility.CreateTabSpaces(2) + "}\n" + "\r");
        }

        #endregion

        #region ICodeProvider Members

        public virtual string MapClassAttribute(string name)
        {
            return "[Table(TableName = \"" + name + "\")]";
        }

        public abstract string MapClassName(string name);

        public virtual string MapBaseClassName(string name)
        {
            string baseClassName = "TableGateway";
            // If MapClassName turns "Orders" into "Order", the result is "TableGateway<Order>".
            return baseClassName + "<" + MapClassName(name) + ">";
        }
        #endregion
    }
}

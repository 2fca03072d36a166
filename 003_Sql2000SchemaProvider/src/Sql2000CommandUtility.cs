namespace Sql2000SchemaProvider
{
    /// <summary>
    /// SQL Server 2000 queries on the system tables, one for each schema list of the loader. Each
    /// returns the column names that SchemaLoaderBase reads.
    /// </summary>
    public static class Sql2000CommandUtility
    {
        /// <summary>
        /// User tables: TableName.
        /// </summary>
        public static string ListTableNames()
        {
            return "SELECT o.name AS TableName FROM sysobjects o"
                + " WHERE o.xtype = 'U' AND OBJECTPROPERTY(o.id, 'IsMSShipped') = 0 AND o.name <> 'dtproperties'"
                + " ORDER BY o.name";
        }

        /// <summary>
        /// User views: TableName.
        /// </summary>
        public static string ListViewNames()
        {
            return "SELECT o.name AS TableName FROM sysobjects o"
                + " WHERE o.xtype = 'V' AND OBJECTPROPERTY(o.id, 'IsMSShipped') = 0"
                + " ORDER BY o.name";
        }

        /// <summary>
        /// One row per user table: TableName, IdentityName (NULL when the table has none).
        /// </summary>
        public static string ListIdentities()
        {
            return "SELECT o.name AS TableName, c.name AS IdentityName FROM sysobjects o"
                + " LEFT JOIN syscolumns c ON c.id = o.id AND (c.status & 0x80) = 0x80"
                + " WHERE o.xtype = 'U' AND OBJECTPROPERTY(o.id, 'IsMSShipped') = 0"
                + " ORDER BY o.name";
        }

        /// <summary>
        /// One row per user table: TableName, PrimaryKey (the first key column, NULL when the
        /// table has no primary key).
        /// </summary>
        public static string ListPrimaryKeys()
        {
            return "SELECT o.name AS TableName, c.name AS PrimaryKey FROM sysobjects o"
                + " LEFT JOIN sysindexes i ON i.id = o.id AND (i.status & 0x800) = 0x800"
                + " LEFT JOIN sysindexkeys k ON k.id = i.id AND k.indid = i.indid AND k.keyno = 1"
                + " LEFT JOIN syscolumns c ON c.id = k.id AND c.colid = k.colid"
                + " WHERE o.xtype = 'U' AND OBJECTPROPERTY(o.id, 'IsMSShipped') = 0"
                + " ORDER BY o.name";
        }

        /// <summary>
        /// One row per foreign key column: TableName, ForeignKey, ReferenceTableName, ReferenceKey.
        /// </summary>
        public static string ListForeignKey()
        {
            return "SELECT ft.name AS TableName, fc.name AS ForeignKey, rt.name AS ReferenceTableName, rc.name AS ReferenceKey"
                + " FROM sysforeignkeys f"
                + " INNER JOIN sysobjects ft ON ft.id = f.fkeyid"
                + " INNER JOIN syscolumns fc ON fc.id = f.fkeyid AND fc.colid = f.fkey"
                + " INNER JOIN sysobjects rt ON rt.id = f.rkeyid"
                + " INNER JOIN syscolumns rc ON rc.id = f.rkeyid AND rc.colid = f.rkey"
                + " ORDER BY ft.name, f.constid, f.keyno";
        }

        /// <summary>
        /// One row per stored procedure parameter, in declaration order: ProcedureName,
        /// ParameterName, ParameterType, Length, IsOutput (1 for output). A procedure without
        /// parameters gives one row with NULL parameter columns.
        /// </summary>
        public static string ListProcedures()
        {
            return "SELECT o.name AS ProcedureName, c.name AS ParameterName, t.name AS ParameterType, c.length AS Length, c.isoutparam AS IsOutput"
                + " FROM sysobjects o"
                + " LEFT JOIN syscolumns c ON c.id = o.id"
                + " LEFT JOIN systypes t ON t.xtype = c.xtype AND t.xusertype = c.xtype"
                + " WHERE o.xtype = 'P' AND OBJECTPROPERTY(o.id, 'IsMSShipped') = 0 AND o.name NOT LIKE 'dt[_]%'"
                + " ORDER BY o.name, c.colid";
        }
    }
}

/*
 * Gives the shared schema loader a SQL Server database and the SQL Server 2000 queries that list
 * identities, primary keys, foreign keys, procedure parameters, tables and views. The base class
 * asks for each query through these overrides.
 */
using Ixsalio.DBFramework;
using SchemaProvider;

namespace Sql2000SchemaProvider
{
    public class Sql2000SchemaLoader : SchemaLoaderBase
    {
        /// <summary>
        /// Created on the first read through DatabaseFactory and then reused; a value assigned here
        /// replaces it, and assigning null makes the next read create a new one.
        /// </summary>
        protected override IDatabase Database
        {
            get
            {
                if(_database == null)
                {
                    _database = DatabaseFactory.CreateSqlServerDatabase();
                }
                return _database;
            }
            set
            {
                _database = value;
            }
        }

        private IDatabase _database = null;

        public override void ShowAboutBox()
        {
            Sql2000AboutBox box = new Sql2000AboutBox();
            // ShowDialog is modal, so this call returns only after the user closes the about box.
            box.ShowDialog();
        }

        protected override string ListIdentitiesSql()
        {
            return Sql2000CommandUtility.ListIdentities();
        }
        protected override string ListPrimaryKeysSql()
        {
            return Sql2000CommandUtility.ListPrimaryKeys();
        }
        protected override string ListForeignKeySql()
        {
            return Sql2000CommandUtility.ListForeignKey();
        }
        /// <summary>
        /// The procedure-parameter query comes from the ListProcedures helper.
        /// </summary>
        protected override string ListProcedureParametersSql()
        {
            return Sql2000CommandUtility.ListProcedures();
        }
        protected override string  ListTableNamesSql()
        {
            return Sql2000CommandUtility.ListTableNames();
        }
        protected override string ListViewNamesSql()
        {
            return Sql2000CommandUtility.ListViewNames();
        }
    }
}

/*
 * Each test gets a loader from Sql2000TestSchema.CreateLoader, which creates the schema on its
 * first call. It reads table or view schemas or procedure parameters, gives them to a code
 * provider and checks fragments of the generated C# text. The checks compare exact text, including
 * eight-space indents and "\n" line ends, so any change to a provider's layout fails them. The
 * last test also checks SqlServerUtility.ToCSType for the newer date and time types.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SchemaProvider;
using Sql2000SchemaProvider;

namespace TestProject
{
    /// <summary>
    /// The code blocks of the Sql2000 table, view and procedure code providers for the test schema
    /// (Sql2000TestSchema) as the loader reads it.
    /// </summary>
    [TestClass]
    public class Sql2000CodeProviderTest
    {
        /// <summary>
        /// SchemaCustomer: identity primary key and foreign key; SchemaCountry: a primary key
        /// without identity. The owner of a composite name is dropped from the class name.
        /// </summary>
        [TestMethod]
        public void TableCodeBlocksTest()
        {
            Sql2000SchemaLoader loader = Sql2000TestSchema.CreateLoader();
            DataSet tables = loader.LoadTableSchemas();
            // Foreign keys grouped by table name. SchemaCustomer has an entry because of its
            // CountryCode reference.
            Dictionary<string, List<ForeignKey>> foreignKeys = loader.ListForeignKeys();
            Sql2000TableCodeProvider target = new Sql2000TableCodeProvider();

            DataColumnCollection columns = tables.Tables["SchemaCustomer"].Columns;
            // Fields are named from columns in column order: CustomerId becomes _customerId (first
            // letter lowered, "_" added), and customer_name becomes _customer_name.
            StringAssert.Contains(target.MapMemberVariablesBlock(columns), "        private int _customerId;\n        private string _customer_name;\n");
            // CustomerId goes in both name arguments. The SchemaCountry call below passes null in
            // the first one and gets no IsIdentity, which ties that argument to the identity flag.
            string properties = target.MapPropertiesBlock(columns, true, "CustomerId", "CustomerId", foreignKeys["SchemaCustomer"]);
            StringAssert.Contains(properties, "[Column(ColumnName = \"CustomerId\",IsIdentity = true,IsPrimaryKey = true)]\n        public int CustomerId\n");
            // The foreign-key attribute names the referenced table's class as ReferenceType.
            StringAssert.Contains(properties, "[Column(ColumnName = \"CountryCode\",IsForeignKey = true,ReferenceType=typeof(SchemaCountry))]");
            // CreatedOn is a NULL-able DATETIME column, so its property type is DateTime?.
            StringAssert.Contains(properties, "[Column(ColumnName = \"CreatedOn\")]\n        public DateTime? CreatedOn\n");
            // The table property setter assigns the field and then raises OnPropertyChanged. The
            // view test checks that view properties do not.
            StringAssert.Contains(properties, "_customer_name=value;\n                base.OnPropertyChanged(MethodInfo.GetCurrentMethod());\n");

            // An empty list is passed for SchemaCountry, which has no foreign keys.
            properties = target.MapPropertiesBlock(tables.Tables["SchemaCountry"].Columns, true, null, "CountryCode", new List<ForeignKey>());
            StringAssert.Contains(properties, "[Column(ColumnName = \"CountryCode\",IsPrimaryKey = true)]");
            Assert.IsFalse(properties.Contains("IsIdentity"));

            // The class attribute keeps the owner ("dbo."), while the base class name drops it.
            Assert.AreEqual("[Table(TableName = \"dbo.SchemaCustomer\")]", target.MapClassAttribute("dbo.SchemaCustomer"));
            Assert.AreEqual("TableGateway<SchemaCustomer>", target.MapBaseClassName("dbo.SchemaCustomer"));
        }

        [TestMethod]
        public void ViewCodeBlocksTest()
        {
            // The view selects only CustomerId and customer_name, so the member block below must
            // hold exactly those two fields.
            DataColumnCollection columns = Sql2000TestSchema.CreateLoader().LoadViewSchemas().Tables["SchemaCustomerView"].Columns;
            Sql2000ViewCodeProvider target = new Sql2000ViewCodeProvider();

            // Compared as a whole: the block starts with "\n" and has one field line per column.
            Assert.AreEqual("\n        private int _customerId;\n        private string _customer_name;\n", target.MapMemberVariablesBlock(columns));
            string properties = target.MapPropertiesBlock(columns, true);
            StringAssert.Contains(properties, "        [Column(ColumnName = \"customer_name\")]\n        public string Customer_name\n");
            Assert.IsFalse(properties.Contains("OnPropertyChanged"));
            Assert.AreEqual("ViewGateway<SchemaCustomerView>", target.MapBaseClassName("SchemaCustomerView"));
        }

        /// <summary>
        /// The output parameter gets Direction Output; the property name drops the "@".
        /// </summary>
        [TestMethod]
        public void ProcedureCodeBlocksTest()
        {
            List<ProcedureParameter> parameters = Sql2000TestSchema.CreateLoader().ListProcedureParameters();
            Sql2000ProcedureCodeProvider target = new Sql2000ProcedureCodeProvider();

            // The @ is dropped from each field name: @countryCode NCHAR(2) gives a string and
            // @total INT gives an int, in declaration order.
            Assert.AreEqual("\n        private string _countryCode;\n        private int _total;\n", target.MapMemberVariablesBlock("SchemaCountCustomers", parameters));
            string properties = target.MapPropertiesBlock("SchemaCountCustomers", parameters);
            // Name keeps the @ and the declared case, while the property name is capitalized
            // (@countryCode gives CountryCode).
            StringAssert.Contains(properties, "[Parameter(Name = \"@countryCode\",Direction=ParameterDirection.Input)]\n        public string CountryCode\n");
            StringAssert.Contains(properties, "[Parameter(Name = \"@total\",Direction=ParameterDirection.Output)]\n        public int Total\n");
            Assert.AreEqual("[Procedure(Name = \"SchemaCountCustomers\")]", target.MapClassAttribute("SchemaCountCustomers"));
            // Given "dbo.SchemaCountCustomers", the base class name uses only
            // SchemaCountCustomers.
            Assert.AreEqual("StoredProcedure<SchemaCountCustomers>", target.MapBaseClassName("dbo.SchemaCountCustomers"));
            Assert.AreEqual("DateTime?", SqlServerUtility.ToCSType("date"));
            Assert.AreEqual("DateTime?", SqlServerUtility.ToCSType("datetime2"));
            Assert.AreEqual("TimeSpan?", SqlServerUtility.ToCSType("time"));
            Assert.AreEqual("DateTimeOffset?", SqlServerUtility.ToCSType("datetimeoffset"));
        }
    }
}

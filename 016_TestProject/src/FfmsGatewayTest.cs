using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Ffms.Business;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject
{
    /// <summary>
    /// The gateway calls that Ffms.Business does not make itself, on its classes and, where property and
    /// column names differ or associations are needed, on Expense and Payer over the same tables.
    /// </summary>
    [TestClass]
    public class FfmsGatewayTest
    {
        [ClassInitialize]
        public static void ClassInitialize(TestContext context)
        {
            FfmsTestData.Load();
        }


        [TestMethod]
        public void RetrieveByIdTest()
        {
            Member member = new Member();
            member.MemberId = FfmsTestData.BobId;
            member.RetrieveById();
            Assert.AreEqual("Bob", member.MemberName);
        }


        [TestMethod]
        public void ShadowCopyToTest()
        {
            Member source = new Member();
            source.MemberId = 7;
            source.MemberName = "Cy";
            Member target = new Member();
            source.ShadowCopyTo(target);
            Assert.AreEqual(7, target.MemberId);
            Assert.AreEqual("Cy", target.MemberName);
        }


        [TestMethod]
        public void CreateInstancesTest()
        {
            List<Member> members = Member.CreateInstances(2);
            Assert.AreEqual(2, members.Count);
            Assert.AreNotSame(members[0], members[1]);
            Assert.AreEqual(0, Member.CreateInstances(0).Count);
        }


        /// <summary>
        /// The table's columns are named after the properties (Amount, not Fee).
        /// </summary>
        [TestMethod]
        public void ToTableTest()
        {
            DataTable table = Expense.ToTable(Expenses(7.5, 8.5));
            Assert.AreEqual(2, table.Rows.Count);
            Assert.AreEqual(8.5, table.Rows[1]["Amount"]);
        }


        /// <summary>
        /// Rows with the database's column names (PaymentId, Fee) fill the properties mapped to them.
        /// </summary>
        [TestMethod]
        public void ToObjectsTest()
        {
            DataTable table = new DataTable();
            table.Columns.Add("PaymentId", typeof(int));
            table.Columns.Add("Fee", typeof(double));
            table.Rows.Add(1, 7.5);
            table.Rows.Add(2, 8.5);
            List<Expense> expenses = Expense.ToObjects(table);
            Assert.AreEqual(2, expenses.Count);
            Assert.AreEqual(2, expenses[1].ExpenseId);
            Assert.AreEqual(8.5, expenses[1].Amount);
        }


        [TestMethod]
        public void ToColumnNameTest()
        {
            Assert.AreEqual("Fee", Expense.ToColumnName("Amount"));
        }


        [TestMethod]
        public void ToPropertyNameTest()
        {
            Assert.AreEqual("Amount", Expense.ToPropertyName("Fee"));
        }


        /// <summary>
        /// Ann's payer row brings her three payments (one to many); her 10.1 payment brings her back
        /// (many to one) and its PaymentView row with the item name (one to one).
        /// </summary>
        [TestMethod]
        public void RetrieveAssociationsTest()
        {
            Payer payer = new Payer();
            payer.PayerId = FfmsTestData.AnnId;
            payer.RetrieveById();
            payer.RetrieveAssociations();
            Assert.AreEqual(3, payer.Expenses.Length);

            Expense expense = Array.Find(payer.Expenses, e => e.Amount == 10.1);
            expense.RetrieveAssociations();
            Assert.AreEqual("Ann", expense.Payer.Name);
            Assert.AreEqual("Food", expense.Detail.ItemName);
        }


        /// <summary>
        /// A setter's OnPropertyChanged(MethodBase) records its property in the list the framework
        /// reads by reflection on the entity's direct base type.
        /// </summary>
        [TestMethod]
        public void OnPropertyChangedTest()
        {
            Member member = new Member();
            member.MemberName = "Cy";
            FieldInfo field = typeof(Member).BaseType.GetField("_changedPropertyNames", BindingFlags.Instance | BindingFlags.NonPublic);
            CollectionAssert.AreEqual(new[] { "MemberName" }, (List<string>)field.GetValue(member));
        }


        private static List<Expense> Expenses(params double[] amounts)
        {
            List<Expense> expenses = new List<Expense>();
            foreach (double amount in amounts)
            {
                Expense expense = new Expense();
                expense.Amount = amount;
                expenses.Add(expense);
            }
            return expenses;
        }
    }


    /// <summary>
    /// A payment of the Payment table under other property names, with its payer and its PaymentView row.
    /// </summary>
    [Table(TableName = "Payment")]
    public class Expense : TableGateway<Expense>
    {
        [Column(ColumnName = "PaymentId", IsPrimaryKey = true, IsIdentity = true)]
        public int ExpenseId { get; set; }

        [Column(ColumnName = "Fee")]
        public double Amount { get; set; }

        [Column(ColumnName = "MemberId", IsForeignKey = true, ReferenceType = typeof(Payer))]
        public int PayerId { get; set; }

        [ManyToOneAssociation]
        public Payer Payer { get; set; }

        [OneToOneAssociation]
        public ExpenseDetail Detail { get; set; }


        static Expense()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }


        public Expense()
        {
            InitializeInstance(this);
        }
    }


    /// <summary>
    /// A member of the Member table with its payments.
    /// </summary>
    [Table(TableName = "Member")]
    public class Payer : TableGateway<Payer>
    {
        [Column(ColumnName = "MemberId", IsPrimaryKey = true, IsIdentity = true)]
        public int PayerId { get; set; }

        [Column(ColumnName = "MemberName")]
        public string Name { get; set; }

        [OneToManyAssociation(ElementType = typeof(Expense))]
        public Expense[] Expenses { get; set; }


        static Payer()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }


        public Payer()
        {
            InitializeInstance(this);
        }
    }


    /// <summary>
    /// The PaymentView row of a payment.
    /// </summary>
    [Table(TableName = "PaymentView")]
    public class ExpenseDetail : ViewGateway<ExpenseDetail>
    {
        [Column(ColumnName = "PaymentId", IsForeignKey = true, ReferenceType = typeof(Expense))]
        public int ExpenseId { get; set; }

        [Column(ColumnName = "ItemName")]
        public string ItemName { get; set; }


        static ExpenseDetail()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }


        public ExpenseDetail()
        {
            InitializeInstance(this);
        }
    }
}

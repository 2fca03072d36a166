/*
 * Reads joined payment rows from PaymentView, each carrying item and member names alongside the
 * fee, date and note. It finds them by a single day or by a month of the current year. Unlike the
 * table classes, its setters only store the value and send no change notice.
 */
using System;
using System.Collections.Generic;

using Ixsalio.DBFramework.Gateway;

namespace Ffms.Business
{
    [Serializable, Table(TableName = "PaymentView")]
    public class PaymentView : ViewGateway<PaymentView>
    {
        [Column(ColumnName = "PaymentId")]
        public int PaymentId
        {
            get { return _paymentId; }
            set { _paymentId = value; }
        }

        [Column(ColumnName = "ItemId")]
        public int ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        [Column(ColumnName = "ItemName")]
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        [Column(ColumnName = "Fee")]
        public double Fee
        {
            get { return _fee; }
            set { _fee = value; }
        }

        [Column(ColumnName = "MemberId")]
        public int MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        [Column(ColumnName = "MemberName")]
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }

        [Column(ColumnName = "PayDate")]
        public DateTime? PayDate
        {
            get { return _payDate; }
            set { _payDate = value; }
        }

        [Column(ColumnName = "Note")]
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }


        static PaymentView()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }
        

        public PaymentView()
        {
            InitializeInstance(this);
        }


        /// <summary>
        /// Taking Date drops the time part, so any time on a day gives the same range, from that
        /// midnight up to, but not including, the next.
        /// </summary>
        public static List<PaymentView> ListOfDate(DateTime payDate)
        {
            Expression expression = Expression.GreaterEqual("PayDate", payDate.Date)
                & Expression.Less("PayDate", payDate.Date.AddDays(1));

            // Find takes an Expression here and a raw SQL string in ListOfMonth.
            return Find(expression);
        }


        /// <summary>
        /// Clamps month into 1 to 12, so 0 becomes 1 and 15 becomes 12, then matches that month in
        /// the year the database server's GETDATE reports.
        /// </summary>
        public static List<PaymentView> ListOfMonth(int month)
        {
            string condition;
            if (month < 1) month = 1;
            if (month > 12) month = 12;

            // The year comes from the server clock, not the caller, so a call made in January for
            // month 12 looks at December of that same year, not the one just past.
            condition = "DATEPART(month,paydate)=" + month + "  AND YEAR(paydate)=YEAR(GETDATE())";

            return Find(condition);
        }


        private int _paymentId;
        private int _itemId;
        private string _itemName;
        private double _fee;
        private int _memberId;
        private string _memberName;
        private DateTime? _payDate;
        private string _note;
    }
}

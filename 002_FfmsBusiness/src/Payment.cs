/*
 * Gives two views of the Payment table. MonthlyPayment reads fee statistics grouped by the month
 * of PayDate. Payment maps single rows and answers fee sums and distinct dates by day, month and
 * year. Both classes connect their gateways to the configured database in static constructors.
 * MonthlyPayment sets the static SortedOrder to ascending month just before calling Execute, and
 * Payment rounds each sum to two places before returning it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Ixsalio.DBFramework.Gateway;

namespace Ffms.Business
{
    /// <summary>
    /// Shares the Payment table with Payment but maps grouped results rather than rows: one object
    /// per month of PayDate, carrying fee statistics and a payment count.
    /// </summary>
    [Serializable, Table(TableName = "Payment")]
    public class MonthlyPayment : AggregateEntity<MonthlyPayment>
    {
        [Grouping(ColumnName = "month(PayDate)")]
        public int PayMonth
        {
            get { return _payMonth; }
            set { _payMonth = value; }
        }

        [Aggregate(ColumnName = "Fee", AggregateType = AggregateType.Sum)]
        public double SumFee
        {
            // Each fee getter rounds the stored value to two places, so 12.3456 reads as 12.35,
            // while the setter keeps the full value.
            get { return Math.Round(_sumFee, 2); }
            set { _sumFee = value; }
        }

        [Aggregate(ColumnName = "Fee", AggregateType = AggregateType.Max)]
        public double MaxFee
        {
            get { return Math.Round(_maxFee, 2); }
            set { _maxFee = value; }
        }

        [Aggregate(ColumnName = "Fee", AggregateType = AggregateType.Min)]
        public double MinFee
        {
            get { return Math.Round(_minFee, 2); }
            set { _minFee = value; }
        }

        [Aggregate(ColumnName = "Fee", AggregateType = AggregateType.Avg)]
        public double AvgFee
        {
            get { return Math.Round(_avgFee, 2); }
            set { _avgFee = value; }
        }

        /// <summary>
        /// Counts PaymentId values within each month group.
        /// </summary>
        [Aggregate(ColumnName = "PaymentId", AggregateType = AggregateType.Count)]
        public int PaymentCount
        {
            get { return _payCount; }
            set { _payCount = value; }
        }


        /// <summary>
        /// The filter keeps only rows whose PayDate falls in year; the month grouping comes from
        /// the Grouping attribute on PayMonth.
        /// </summary>
        public static List<MonthlyPayment> ExecuteMonthly(int year)
        {
            // Set on the type rather than passed to Execute, so this ordering is shared with every
            // caller of this class.
            SortedOrder = Order.Ascend("MONTH(PayDate)");
            Expression exp = Expression.Equal("YEAR(PayDate)", year);
            return Execute(exp);
        }


        static MonthlyPayment()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }


        public MonthlyPayment()
        {
        }


        private double _sumFee;
        private double _maxFee;
        private double _minFee;
        private double _avgFee;
        private int _payMonth;
        private int _payCount;
    }


    /// <summary>
    /// Maps one Payment row: which item was paid, by which member, how much, when, and with what
    /// note.
    /// </summary>
    [Serializable, Table(TableName = "Payment")]
    public class Payment : TableGateway<Payment>
    {
        [Column(ColumnName = "PaymentId", IsIdentity = true)]
        public int PaymentId
        {
            get { return _paymentId; }
            set 
            {
                _paymentId = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "ItemId")]
        public int ItemId
        {
            get { return _itemId; }
            set
            {
                _itemId = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "Fee")]
        public double Fee
        {
            get { return _fee; }
            set 
            {
                _fee = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "PayDate")]
        public DateTime? PayDate
        {
            get { return _payDate; }
            set
            {
                _payDate = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "MemberId")]
        public int MemberId
        {
            get { return _memberId; }
            set
            {
                _memberId = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "Note")]
        public string Note
        {
            get { return _note; }
            set
            {
                _note = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }


        static Payment()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }

        
        public Payment()
        {
            InitializeInstance(this);
        }


        /// <summary>
        /// Sums Fee over a half-open range from that day's midnight up to the next, so a time such
        /// as 18:30 on the argument has no effect.
        /// </summary>
        public static double FeeOfDate(DateTime payDate)
        {
            Expression expression = Expression.GreaterEqual("PayDate", payDate.Date)
                & Expression.Less("PayDate", payDate.Date.AddDays(1));

            double result = Sum("Fee", expression);
            return Math.Round(result, 2);
        }


        public static double FeeOfMonth(int year, int month)
        {
            string condition;
            double result;

            // Built as raw SQL text rather than an Expression; for month 3 it reads
            // DATEPART(month,paydate)=3 AND YEAR(paydate)= followed by the year.
            condition = "DATEPART(month,paydate)=" + month + "  AND YEAR(paydate)=" + year;
            result = Sum("Fee", condition);
            return Math.Round(result, 2);
        }


        public static double FeeOfYear(int year)
        {
            string condition;
            double result;

            // Covers every payment whose PayDate falls in the given calendar year.
            condition = "YEAR(paydate)=" + year;
            result = Sum("Fee", condition);
            return Math.Round(result, 2);
        }


        /// <summary>
        /// Distinct values compare the full PayDate, time included, so two payments at different
        /// times on one day give two entries.
        /// </summary>
        public static List<object> ListPayDates(int year)
        {
            string condition = "YEAR(paydate)=" + year;
            return Distinct("PayDate", condition);
        }


        /// <summary>
        /// Distinct years across all payments, with no filter applied.
        /// </summary>
        public static List<object> ListPayYears()
        {
            return Distinct("YEAR(PayDate)");
        }

        
        private int _paymentId;
        private int _itemId;
        private double _fee;
        private DateTime? _payDate;
        private int _memberId;
        private string _note;
    }
}

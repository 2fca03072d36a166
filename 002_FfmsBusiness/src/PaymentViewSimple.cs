/*
 * A plain serializable record holding the PaymentView columns other than the item and member ids,
 * built from a list of PaymentView objects. It is not a gateway, so it has no table and no
 * database setup.
 */
using System;
using System.Collections.Generic;

using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.Reflection;

namespace Ffms.Business
{
    [Serializable]
    public class PaymentViewSimple
    {
        [Column(ColumnName = "PaymentId")]
        public int PaymentId
        {
            get { return _paymentId; }
            set { _paymentId = value; }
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

        [Column(ColumnName = "PayDate")]
        public DateTime? PayDate
        {
            get { return _payDate; }
            set { _payDate = value; }
        }

        [Column(ColumnName = "MemberName")]
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }

        [Column(ColumnName = "Note")]
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }


        public PaymentViewSimple()
        {
        }


        /// <summary>
        /// Hands the views to EntityUtility.Inherit typed for this class; the Column names declared
        /// here are a subset of PaymentView's, with ItemId and MemberId absent.
        /// </summary>
        public static List<PaymentViewSimple> ConvertFrom(List<PaymentView> paymentViews)
        {
            return EntityUtility.Inherit<PaymentViewSimple>(paymentViews);
        }


        private int _paymentId;
        private string _itemName;
        private double _fee;
        private DateTime? _payDate;
        private string _memberName;
        private string _note;
    }
}

/*
 * Maps the PayItem table to objects with an identity key and a name, and answers whether a name is
 * already in use. Setup mirrors Member: the static constructor connects the gateway once, the
 * constructor registers the instance, and each setter reports its change.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Ixsalio.DBFramework.Gateway;

namespace Ffms.Business
{
    [Serializable, Table(TableName = "PayItem")]
    public class PayItem : TableGateway<PayItem>
    {
        [Column(ColumnName = "ItemId", IsPrimaryKey = true, IsIdentity = true)]
        public int ItemId
        {
            get { return _itemId; }
            set
            {
                _itemId = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "ItemName")]
        public string ItemName
        {
            get { return _itemName; }
            set
            {
                _itemName = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }


        static PayItem()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }
        
        
        public PayItem()
        {
            InitializeInstance(this);
        }

        
        public static List<PayItem> ListAll()
        {
            return FindAll();
        }


        /// <summary>
        /// Matches any row whose ItemName equals itemName, with no row excluded.
        /// </summary>
        public static bool ExistsName(string itemName)
        {
            Expression expression = Expression.Equal("ItemName", itemName);
            return Exists(expression);
        }


        /// <summary>
        /// Adds ItemId &lt;&gt; exceptItemId to the name test, so an item keeps its own name
        /// without a clash: item 5 named Rent, checked as (5, Rent), is true only if another item
        /// is also named Rent.
        /// </summary>
        public static bool ExistsName(int exceptItemId, string itemName)
        {
            Expression expression = Expression.Equal("ItemName", itemName);
            expression &= Expression.NotEqual("ItemId", exceptItemId);

            return Exists(expression);
        }


        private int _itemId;
        private string _itemName;
    }
}

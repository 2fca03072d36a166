/*
 * Maps rows of the Member table to objects carrying an identity key and a name, and lists every
 * row through FindAll. The static constructor connects the gateway to the configured database
 * before the type is first used, and each constructor registers the new instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Ixsalio.DBFramework.Gateway;

namespace Ffms.Business
{
    [Serializable, Table(TableName = "Member")]
    public class Member : TableGateway<Member>
    {
        [Column(ColumnName = "MemberId", IsPrimaryKey = true, IsIdentity = true)]
        public int MemberId
        {
            get { return _memberId; }
            set
            {
                _memberId = value;
                // Inside a setter, GetCurrentMethod returns the set_MemberId accessor, so the
                // change notice names the property through its setter.
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }

        [Column(ColumnName = "MemberName")]
        public string MemberName
        {
            get { return _memberName; }
            set
            {
                _memberName = value;
                OnPropertyChanged(MethodBase.GetCurrentMethod());
            }
        }


        static Member()
        {
            InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
        }
        

        public Member()
        {
            InitializeInstance(this);
        }
        

        public static List<Member> ListAll()
        {
            return FindAll();
        }


        private int _memberId;
        private string _memberName;
    }
}

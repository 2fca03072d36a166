/*
 * Wraps a SqlServerDatabase instance for tests and forwards four parameterless members to it by
 * reflection. CreateDatabaseObjects and StartupDatabaseObjects are exposed only through this
 * accessor. ClearAllPools and ClearPool override members of Database_Accessor, so calls made
 * through the base accessor also reach this target.
 */
namespace Ixsalio.DBFramework
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("Ixsalio.DBFramework.SqlServerDatabase")]
    public class SqlServerDatabase_Accessor : Database_Accessor
    {
        protected static PrivateType m_privateType;
        static SqlServerDatabase_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.SqlServerDatabase");
        }

        public SqlServerDatabase_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static SqlServerDatabase_Accessor AttachShadow(object target)
        {
            return new SqlServerDatabase_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("CreateDatabaseObjects@0")]
        public void CreateDatabaseObjects()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // An empty types array selects the parameterless member, and the target's return
            // value, if any, is discarded.
            this.m_privateObject.Invoke("CreateDatabaseObjects", types, args);
        }

        [ShadowingAttribute("StartupDatabaseObjects@0")]
        public void StartupDatabaseObjects()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // This accessor imposes no order between CreateDatabaseObjects and
            // StartupDatabaseObjects, so a test must call them in whatever order the target needs.
            this.m_privateObject.Invoke("StartupDatabaseObjects", types, args);
        }

        [ShadowingAttribute("ClearAllPools@0")]
        public override void ClearAllPools()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // ClearAllPools and ClearPool both forward empty argument lists, so what each one
            // clears is decided entirely by the target.
            this.m_privateObject.Invoke("ClearAllPools", types, args);
        }

        [ShadowingAttribute("ClearPool@0")]
        public override void ClearPool()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            this.m_privateObject.Invoke("ClearPool", types, args);
        }
    }
}

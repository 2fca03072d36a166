/*
 * Exposes the OLE DB database class's non-public members to tests, building on the Database
 * accessor. CreateDatabaseObjects and StartupDatabaseObjects are made callable directly.
 * ClearAllPools and ClearPool override the base accessor's members, so those calls are routed by
 * name to the wrapped object. Each of these four calls takes no arguments and returns nothing.
 */
namespace Ixsalio.DBFramework
{
    using Ixsalio.DBFramework;
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Common;
    using System.Data.OleDb;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accesses the non-public members of 'Ixsalio.DBFramework.OleDatabase'.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.OleDatabase")]
    public class OleDatabase_Accessor : Database_Accessor
    {
        /// <summary>
        /// A per-class binding to the OLE DB database type, set once by the static constructor and
        /// shared by all instances.
        /// </summary>
        protected static PrivateType m_privateType;

        static OleDatabase_Accessor()
        {
            // A failure to resolve the assembly or type here makes every later use of this class
            // throw TypeInitializationException.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.OleDatabase");
        }

        /// <summary>
        /// Creates a new <see cref="OleDatabase_Accessor"/> instance accessing members of the specified target type.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> used to access the type.</param>
        public OleDatabase_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return OleDatabase_Accessor.m_privateType;
            }
        }

        /// <summary>
        /// Wraps a live object so the methods below run on it, with member names resolved against
        /// the bound OLE DB type.
        /// </summary>
        public static OleDatabase_Accessor AttachShadow(Object target)
        {
            return new OleDatabase_Accessor(new PrivateObject(target, OleDatabase_Accessor.m_privateType));
        }

        /// <summary>
        /// Dynamically invokes the shadowed member.
        /// </summary>
        [ShadowingAttribute("CreateDatabaseObjects@0")]
        public void CreateDatabaseObjects()
        {
            // Reached only by name. This accessor does not enforce any order between this call and
            // StartupDatabaseObjects, so the test decides the sequence.
            Type[] parameterTypes = new Type[0];
            Object[] arguments = new Object[0];
            m_privateObject.Invoke("CreateDatabaseObjects", parameterTypes, arguments);
        }
        [ShadowingAttribute("StartupDatabaseObjects@0")]
        public void StartupDatabaseObjects()
        {
            Type[] parameterTypes = new Type[0];
            Object[] arguments = new Object[0];
            m_privateObject.Invoke("StartupDatabaseObjects", parameterTypes, arguments);
        }
        /// <summary>
        /// Declared as an override rather than a new method, so code holding a Database_Accessor
        /// reaches this version through virtual dispatch.
        /// </summary>
        [ShadowingAttribute("ClearAllPools@0")]
        public override void ClearAllPools()
        {
            Type[] parameterTypes = new Type[0];
            Object[] arguments = new Object[0];
            m_privateObject.Invoke("ClearAllPools", parameterTypes, arguments);
        }
        [ShadowingAttribute("ClearPool@0")]
        public override void ClearPool()
        {
            Type[] parameterTypes = new Type[0];
            Object[] arguments = new Object[0];
            m_privateObject.Invoke("ClearPool", parameterTypes, arguments);
        }
    }
}

namespace Ixsalio.DBFramework
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    /// <summary>
    /// Accessor 类 Ixsalio.DBFramework.DatabaseFactory 的内部填充程序
    ///</summary>
    [ShadowingAttribute(@"Ixsalio.DBFramework.DatabaseFactory")]
    public class DatabaseFactory_Accessor : BaseShadow
    {
        #region Accessor constructor and shadowing setup
        /// <summary>
        /// Binding happens once per class. A missing assembly or type makes the first use of this
        /// class fail, and every later use fails the same way.
        /// </summary>
        static DatabaseFactory_Accessor()
        {
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.DatabaseFactory");
        }

        /// <summary>
        /// Initializes an instance of the <see cref="DatabaseFactory_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.DatabaseFactory"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        /// <param name="target">
        /// A variable of type PrivateObject that is the basis for the 
        /// <see cref="DatabaseFactory_Accessor"/> that ordinarily would be passed into the constructor.
        /// </param>
        public DatabaseFactory_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Provides access to manipulate the constructed type in the private manner (similar to accessing protected or
        /// private members of an object).
        /// </summary>
        /// <value>A value of type PrivateType.</value>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches an instance of a <see cref="DatabaseFactory_Accessor"/> class to an instance of a <see cref="Ixsalio.DBFramework.DatabaseFactory"/> class.
        /// </summary>
        /// <param name="target">
        /// An instance of a <see cref="Ixsalio.DBFramework.DatabaseFactory"/> class to which to attach the
        /// <see cref="DatabaseFactory_Accessor"/> class that is being constructed.
        /// </param>
        public static DatabaseFactory_Accessor AttachShadow(object target)
        {
            return new DatabaseFactory_Accessor(new PrivateObject(target, m_privateType));
        }

        static protected PrivateType m_privateType;
        #endregion

        #region Static PrivateTypeObject methods
        /// <summary>
        /// DBFramework.IDatabase CreateSqlServerDatabase()
        ///</summary>
        [ShadowingAttribute(@"CreateSqlServerDatabase@0")]
        public static Ixsalio.DBFramework.IDatabase CreateSqlServerDatabase()
        {
            // An empty Type[] selects the parameterless overload. A lookup by name alone would be
            // ambiguous, because each factory method here also has a one-string overload with the
            // same name.
            Type[] inputArguments = new Type[]{};
            object[] inputArgumentsValue = new object[]{};
            object result = m_privateType.InvokeStatic(@"CreateSqlServerDatabase", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        /// <summary>
        /// DBFramework.IDatabase CreateSqlServerDatabase(string)
        ///</summary>
        [ShadowingAttribute(@"CreateSqlServerDatabase@1")]
        public static Ixsalio.DBFramework.IDatabase CreateSqlServerDatabase(string connectionString)
        {
            // Because the parameter type is stated explicitly, a null connectionString still
            // matches the string overload and the lookup does not fail.
            Type[] inputArguments = new Type[]{typeof(string)};
            // The string is forwarded as is. Handling empty or malformed values is up to the
            // target.
            object[] inputArgumentsValue = new object[]{connectionString};
            object result = m_privateType.InvokeStatic(@"CreateSqlServerDatabase", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        /// <summary>
        /// DBFramework.IDatabase CreateOracleDatabase()
        ///</summary>
        [ShadowingAttribute(@"CreateOracleDatabase@0")]
        public static Ixsalio.DBFramework.IDatabase CreateOracleDatabase()
        {
            // The empty Type[] again selects the parameterless overload over the string one.
            Type[] inputArguments = new Type[]{};
            object[] inputArgumentsValue = new object[]{};
            object result = m_privateType.InvokeStatic(@"CreateOracleDatabase", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        /// <summary>
        /// DBFramework.IDatabase CreateOracleDatabase(string)
        ///</summary>
        [ShadowingAttribute(@"CreateOracleDatabase@1")]
        public static Ixsalio.DBFramework.IDatabase CreateOracleDatabase(string connectionString)
        {
            Type[] inputArguments = new Type[]{typeof(string)};
            object[] inputArgumentsValue = new object[]{connectionString};
            object result = m_privateType.InvokeStatic(@"CreateOracleDatabase", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        /// <summary>
        /// DBFramework.IDatabase CreateOleDatabase()
        ///</summary>
        [ShadowingAttribute(@"CreateOleDatabase@0")]
        public static Ixsalio.DBFramework.IDatabase CreateOleDatabase()
        {
            // The empty Type[] again selects the parameterless overload over the string one.
            Type[] inputArguments = new Type[]{};
            object[] inputArgumentsValue = new object[]{};
            object result = m_privateType.InvokeStatic(@"CreateOleDatabase", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        /// <summary>
        /// DBFramework.IDatabase CreateOleDatabase(string)
        ///</summary>
        [ShadowingAttribute(@"CreateOleDatabase@1")]
        public static Ixsalio.DBFramework.IDatabase CreateOleDatabase(string connectionString)
        {
            Type[] inputArguments = new Type[]{typeof(string)};
            object[] inputArgumentsValue = new object[]{connectionString};
            object result = m_privateType.InvokeStatic(@"CreateOleDatabase", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        /// <summary>
        /// DBFramework.IDatabase CreateInstance(DBFramework.DatabaseType)
        ///</summary>
        [ShadowingAttribute(@"CreateInstance@1")]
        public static Ixsalio.DBFramework.IDatabase CreateInstance(Ixsalio.DBFramework.DatabaseType databaseType)
        {
            Type[] inputArguments = new Type[]{typeof(Ixsalio.DBFramework.DatabaseType)};
            // The enum value is boxed into the argument array. The explicit DatabaseType entry
            // above is what lets the lookup match it.
            object[] inputArgumentsValue = new object[]{databaseType};
            object result = m_privateType.InvokeStatic(@"CreateInstance", inputArguments, inputArgumentsValue);
            // This is a direct cast: a result that does not implement IDatabase throws
            // InvalidCastException, and null comes back as null.
            return (Ixsalio.DBFramework.IDatabase) result;
        }
        #endregion
    }
}

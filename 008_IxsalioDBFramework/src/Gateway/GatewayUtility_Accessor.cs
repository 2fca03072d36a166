namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    /// <summary>
    /// Accessor 类 Ixsalio.DBFramework.Gateway.GatewayUtility 的内部填充程序
    ///</summary>
    [ShadowingAttribute(@"Ixsalio.DBFramework.Gateway.GatewayUtility")]
    public class GatewayUtility_Accessor : BaseShadow
    {
        #region Accessor constructor and shadowing setup
        /// <summary>
        /// Binding happens once per class. A missing assembly or type makes the first use of this
        /// class fail, and every later use fails the same way.
        /// </summary>
        static GatewayUtility_Accessor()
        {
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.GatewayUtility");
        }

        /// <summary>
        /// Initializes an instance of the <see cref="GatewayUtility_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.Gateway.GatewayUtility"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        /// <param name="target">
        /// A variable of type PrivateObject that is the basis for the 
        /// <see cref="GatewayUtility_Accessor"/> that ordinarily would be passed into the constructor.
        /// </param>
        public GatewayUtility_Accessor(PrivateObject target) : base(target)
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
        /// Attaches an instance of a <see cref="GatewayUtility_Accessor"/> class to an instance of a <see cref="Ixsalio.DBFramework.Gateway.GatewayUtility"/> class.
        /// </summary>
        /// <param name="target">
        /// An instance of a <see cref="Ixsalio.DBFramework.Gateway.GatewayUtility"/> class to which to attach the
        /// <see cref="GatewayUtility_Accessor"/> class that is being constructed.
        /// </param>
        public static GatewayUtility_Accessor AttachShadow(object target)
        {
            return new GatewayUtility_Accessor(new PrivateObject(target, m_privateType));
        }

        static protected PrivateType m_privateType;
        #endregion

        #region Static PrivateTypeObject methods
        /// <summary>
        /// DBFramework.ITableCommandExecutor CreateTableCommandExecutor(DBFramework.DatabaseType, string)
        ///</summary>
        [ShadowingAttribute(@"CreateTableCommandExecutor@2")]
        public static Ixsalio.DBFramework.ITableCommandExecutor CreateTableCommandExecutor(Ixsalio.DBFramework.DatabaseType dbType, string connectionString)
        {
            // The two parameter types select the overload, with the database type first. Both
            // values are forwarded unchanged, and any checking of them is left to the target.
            Type[] inputArguments = new Type[]{
				typeof(Ixsalio.DBFramework.DatabaseType), 
				typeof(string)};
            object[] inputArgumentsValue = new object[]{
				dbType, 
				connectionString};
            // InvokeStatic reaches the target method through reflection, even though the method is
            // not visible to this assembly.
            object result = m_privateType.InvokeStatic(@"CreateTableCommandExecutor", inputArguments, inputArgumentsValue);
            // This is a direct cast: a result of another type throws InvalidCastException, and
            // null comes back as null.
            return (Ixsalio.DBFramework.ITableCommandExecutor) result;
        }
        /// <summary>
        /// DBFramework.IViewCommandExecutor CreateViewCommandExecutor(DBFramework.DatabaseType, string)
        ///</summary>
        [ShadowingAttribute(@"CreateViewCommandExecutor@2")]
        public static Ixsalio.DBFramework.IViewCommandExecutor CreateViewCommandExecutor(Ixsalio.DBFramework.DatabaseType dbType, string connectionString)
        {
            // This mirrors the table executor wrapper with the same argument order, but the result
            // is cast to the view executor interface.
            Type[] inputArguments = new Type[]{
				typeof(Ixsalio.DBFramework.DatabaseType), 
				typeof(string)};
            object[] inputArgumentsValue = new object[]{
				dbType, 
				connectionString};
            object result = m_privateType.InvokeStatic(@"CreateViewCommandExecutor", inputArguments, inputArgumentsValue);
            return (Ixsalio.DBFramework.IViewCommandExecutor) result;
        }
        #endregion
    }
}

namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Reflection;
    using System;

    /// <summary>
    /// Accessor 类 Ixsalio.DBFramework.Gateway.TableGatewayUtilityFactory`1 的内部填充程序
    ///</summary>
    [ShadowingAttribute(@"Ixsalio.DBFramework.Gateway.TableGatewayUtilityFactory`1")]
    public class TableGatewayUtilityFactory_Accessor<T> : BaseShadow where T : new()
    {
        #region Accessor constructor and shadowing setup
        /// <summary>
        /// A generic class keeps separate static fields for each closed type. So this constructor
        /// runs once per T, and each T gets its own PrivateType.
        /// </summary>
        static TableGatewayUtilityFactory_Accessor()
        {
            string targetAssemblyName = @"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null";
            Type targetHelperGeneratorType = typeof(TableGatewayUtilityFactory_Accessor<>);
            // The closed accessor type, for example TableGatewayUtilityFactory_Accessor<Foo>, is
            // mapped through its shadowing attribute to the matching closed target type. That
            // type's full name, type argument included, is what the lookup below uses.
            string targetFullName = BaseShadow.GetTargetType(targetHelperGeneratorType.MakeGenericType(new Type[]{typeof(T)})).FullName;

            m_privateType = new PrivateType(targetAssemblyName, targetFullName);
        }

        /// <summary>
        /// Initializes an instance of the <see cref="TableGatewayUtilityFactory_Accessor"/> class that can be used as a shadow
        /// to the <see cref="Ixsalio.DBFramework.Gateway.TableGatewayUtilityFactory"/> class
        /// that is specified by the constructor parameters.
        /// </summary>
        /// <param name="target">
        /// A variable of type PrivateObject that is the basis for the 
        /// <see cref="TableGatewayUtilityFactory_Accessor"/> that ordinarily would be passed into the constructor.
        /// </param>
        public TableGatewayUtilityFactory_Accessor(PrivateObject target) : base(target)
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
        /// Attaches an instance of a <see cref="TableGatewayUtilityFactory_Accessor"/> class to an instance of a <see cref="Ixsalio.DBFramework.Gateway.TableGatewayUtilityFactory"/> class.
        /// </summary>
        /// <param name="target">
        /// An instance of a <see cref="Ixsalio.DBFramework.Gateway.TableGatewayUtilityFactory"/> class to which to attach the
        /// <see cref="TableGatewayUtilityFactory_Accessor"/> class that is being constructed.
        /// </param>
        public static TableGatewayUtilityFactory_Accessor<T> AttachShadow(object target)
        {
            return new TableGatewayUtilityFactory_Accessor<T>(new PrivateObject(target, m_privateType));
        }

        static protected PrivateType m_privateType;
        #endregion

        #region Static PrivateTypeObject methods
        /// <summary>
        /// Ixsalio.DBFramework.Gateway.TableGatewayUtility`1[T] CreateInstance(DBFramework.DatabaseType, string)
        ///</summary>
        [ShadowingAttribute(@"CreateInstance@2")]
        public static ITableGatewayUtility_Accessor<T> CreateInstance(Ixsalio.DBFramework.DatabaseType databaseType, string connectionString)
        {
            // The database type and connection string are forwarded unchanged, and any checking of
            // them is left to the target.
            Type[] inputArguments = new Type[]{
				typeof(Ixsalio.DBFramework.DatabaseType), 
				typeof(string)};
            object[] inputArgumentsValue = new object[]{
				databaseType, 
				connectionString};
            object result = m_privateType.InvokeStatic(@"CreateInstance", inputArguments, inputArgumentsValue);
            Type returnTypeGeneratorType = typeof(ITableGatewayUtility_Impl<T>);
            if (result != null && returnTypeGeneratorType.IsSubclassOf(typeof(BaseShadow)))
            {
                // The accessor implementation's static AttachShadow wraps the raw result before
                // the cast below; a null result stays null.
                MethodInfo shadowAttachMethod = returnTypeGeneratorType.GetMethod("AttachShadow");
                object[] inputArgumentsShadowAttachMethod = new object[]{result};
                result = shadowAttachMethod.Invoke(null, inputArgumentsShadowAttachMethod);
            }
            return (Ixsalio.DBFramework.Gateway.ITableGatewayUtility_Accessor<T>) result;
        }
        #endregion
    }
}

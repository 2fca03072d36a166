namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    
    
    /// <summary>
    ///TableGateway`1 Accessor
    ///</summary>
    /// <remarks>
    ///This class is used to access TableGateway`1 through shadowing. This allows 
    ///you to call members of classes that are internal or protected over them.
    ///</remarks>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.TableGateway`1")]
    public partial class TableGateway_Accessor<T> : ViewGateway_Accessor<T> where T : new()
    {
        
        /// <summary>
        /// The Shadowing InternalType
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Initializes the <see cref="TableGateway_Accessor"/> class.
        /// </summary>
        /// <remarks>
        /// This static constructor is executed before an instance of the <see cref="TableGateway_Accessor"/> is used. The 
        /// static constructor is used to initialize the <see cref="PrivateType"/> type which allows calling for static methods.
        /// </remarks>
        static TableGateway_Accessor()
        {
            // The shadowed type is looked up by assembly name and by the full name of the type
            // this accessor is mapped to, closed over the same T, so each T gets its own
            // PrivateType and static calls reach the matching closed TableGateway.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null",global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(TableGateway_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }
        
        #region Construtor
        /// <summary>
        /// Initializes a new instance of the <see cref="TableGateway_Accessor"/> class.
        /// </summary>
        /// <param name="target">The <see cref="PrivateObject"/> to be accessed.</param>
        public TableGateway_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        #endregion
    
        #region Property Accessor
        
        /// <summary>
        /// Gets the internal type for the associated <see cref="TableGateway`1"/> class that is being shadowed.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        #endregion
        
        #region Attacher
        /// <summary>
        /// A method for creating an instance of the <see cref="TableGateway_Accessor"/> 
        /// class using an instance of the <see cref="TableGateway`1"/> class. This allows
        /// you to call non-public members of the shadowed class.
        /// </summary>
        /// <param name="aObject">An instance of the <see cref="TableGateway`1"/> that you wish 
        /// to invoke non-public members on.</param>
        /// <returns>An instance of the <see cref="TableGateway_Accessor"/> class which allows 
        /// you to access non-public members on the target <see cref="TableGateway`1"/> instance.</returns>
        public static TableGateway_Accessor<T> AttachShadow(object aObject)
        {
            // The object is wrapped with the shared PrivateType so its non-public members are
            // resolved against the shadowed TableGateway closed over T.
            return new TableGateway_Accessor<T>(new PrivateObject(aObject, m_privateType));
        }
        #endregion
        
        #region Properties
    
        #region TableCommandExecutor
        /// <summary>
        /// Gets a value representing the TableCommandExecutor property of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="global::Ixsalio.DBFramework.ITableCommandExecutor"/> representing the TableCommandExecutor property of the shadowed <see cref="TableGateway`1"/> class.</value>
        [ShadowingAttribute("TableCommandExecutor")]
        public global::Ixsalio.DBFramework.ITableCommandExecutor TableCommandExecutor
        {
            [ShadowingAttribute("get_TableCommandExecutor@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter by name.
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // The cast throws if the shadowed getter returns something that is not an
                // ITableCommandExecutor.
                return ((global::Ixsalio.DBFramework.ITableCommandExecutor)(m_privateObject.Invoke("get_TableCommandExecutor", argumentTypes, arguments)));
            }
        }
    
        #endregion
    
        #region ChangedPropertyNames
        /// <summary>
        /// Gets a value representing the ChangedPropertyNames property of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="List&lt;String&gt;"/> representing the ChangedPropertyNames property of the shadowed <see cref="TableGateway`1"/> class.</value>
        [ShadowingAttribute("ChangedPropertyNames")]
        public global::System.Collections.Generic.List<string> ChangedPropertyNames
        {
            [ShadowingAttribute("get_ChangedPropertyNames@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("get_ChangedPropertyNames", argumentTypes, arguments)));
            }
        }
    
        #endregion
    
        #region Changed
        /// <summary>
        /// Gets a value representing the Changed property of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="bool"/> representing the Changed property of the shadowed <see cref="TableGateway`1"/> class.</value>
        [ShadowingAttribute("Changed")]
        public bool Changed
        {
            [ShadowingAttribute("get_Changed@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Unboxing to bool throws if the invoked getter returns null.
                return ((bool)(m_privateObject.Invoke("get_Changed", argumentTypes, arguments)));
            }
        }
    
        #endregion

        #region IsValid
        /// <summary>
        /// Gets a value representing the IsValid property of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="bool"/> representing the IsValid property of the shadowed <see cref="TableGateway`1"/> class.</value>
        [ShadowingAttribute("IsValid")]
        public virtual bool IsValid
        {
            [ShadowingAttribute("get_IsValid@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsValid", argumentTypes, arguments)));
            }
        }
    
        /// <summary>
        /// Gets a value representing the Validate method of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="bool"/> representing the Validate method of the shadowed <see cref="TableGateway`1"/> class.</value>
        [ShadowingAttribute("Validate@1")]
        public virtual bool Validate(out List<RuleViolation> violations)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            // A by-ref type is needed so the out parameter matches the Validate(out ...) overload;
            // the value is read back from the arguments array after the call.
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(List<RuleViolation>));
            bool retMethod = (bool)this.m_privateObject.Invoke("Validate", argumentTypes, arguments);
            // The out value is only available through the arguments array that reflection wrote
            // back into.
            violations = (List<RuleViolation>)(arguments[0]);
            return retMethod;
        }
        #endregion
    
        #endregion

        #region Methods
        /// <summary>
        /// (Operation) Records the change of the specified property.
        /// </summary>
        [ShadowingAttribute("OnPropertyChanged@1")]
        public void OnPropertyChanged(string propertyName)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = propertyName;
            m_privateObject.Invoke("OnPropertyChanged", argumentTypes, arguments);
        }

        /// <summary>
        /// (Operation) Records the change of the property the specified accessor method belongs to.
        /// </summary>
        [ShadowingAttribute("OnPropertyChanged@1")]
        public void OnPropertyChanged(global::System.Reflection.MethodBase propertyMethod)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(global::System.Reflection.MethodBase);
            arguments[0] = propertyMethod;
            // The MethodBase argument type picks this overload over the string one, as both share
            // the OnPropertyChanged@1 mapping.
            m_privateObject.Invoke("OnPropertyChanged", argumentTypes, arguments);
        }

        /// <summary>
        /// (Operation) Clears the names of the changed properties.
        /// </summary>
        [ShadowingAttribute("ClearChangedPropertyNames@0")]
        public void ClearChangedPropertyNames()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("ClearChangedPropertyNames", argumentTypes, arguments);
        }

        /// <summary>
        /// (Transaction) Begins a transaction.
        /// </summary>
        [ShadowingAttribute("BeginTransaction@0")]
        public global::System.Data.IDbTransaction BeginTransaction()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((global::System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Transaction) Begins a transaction with the specified active time.
        /// </summary>
        [ShadowingAttribute("BeginTransaction@1")]
        public global::System.Data.IDbTransaction BeginTransaction(double activeTime)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            // The double type separates this overload from the one taking an isolation level,
            // since both have one argument.
            argumentTypes[0] = typeof(double);
            arguments[0] = activeTime;
            return ((global::System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Transaction) Begins a transaction with the specified isolation level.
        /// </summary>
        [ShadowingAttribute("BeginTransaction@1")]
        public global::System.Data.IDbTransaction BeginTransaction(global::System.Data.IsolationLevel isolationLevel)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(global::System.Data.IsolationLevel);
            arguments[0] = isolationLevel;
            return ((global::System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Transaction) Begins a transaction with the specified isolation level and active time.
        /// </summary>
        [ShadowingAttribute("BeginTransaction@2")]
        public global::System.Data.IDbTransaction BeginTransaction(global::System.Data.IsolationLevel isolationLevel, double activeTime)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Data.IsolationLevel);
            argumentTypes[1] = typeof(double);
            arguments[0] = isolationLevel;
            arguments[1] = activeTime;
            return ((global::System.Data.IDbTransaction)(m_privateObject.Invoke("BeginTransaction", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Transaction) Commits the current transaction.
        /// </summary>
        [ShadowingAttribute("Commit@0")]
        public bool Commit()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((bool)(m_privateObject.Invoke("Commit", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Transaction) Rolls back the current transaction.
        /// </summary>
        [ShadowingAttribute("Rollback@0")]
        public bool Rollback()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((bool)(m_privateObject.Invoke("Rollback", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Retrieve) Retrieves data with the specified SQL.
        /// </summary>
        [ShadowingAttribute("RetrieveBySql@1")]
        public override void RetrieveBySql(string sql)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = sql;
            m_privateObject.Invoke("RetrieveBySql", argumentTypes, arguments);
        }

        /// <summary>
        /// (Insert) Executes INSERT statement for the current instance.
        /// </summary>
        [ShadowingAttribute("AddNew@0")]
        public int AddNew()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((int)(m_privateObject.Invoke("AddNew", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Insert) Executes INSERT statement for the current instance.
        /// </summary>
        [ShadowingAttribute("AddNew@1")]
        public int AddNew(bool returnIdentity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(bool);
            arguments[0] = returnIdentity;
            return ((int)(m_privateObject.Invoke("AddNew", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Update) Executes UPDATE statement for the current instance.
        /// </summary>
        [ShadowingAttribute("UpdateById@0")]
        public int UpdateById()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((int)(m_privateObject.Invoke("UpdateById", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Update) Executes UPDATE statement for the current instance.
        /// </summary>
        [ShadowingAttribute("UpdateByPK@0")]
        public int UpdateByPK()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((int)(m_privateObject.Invoke("UpdateByPK", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Delete) Executes DELETE statement for the current instance.
        /// </summary>
        [ShadowingAttribute("DeleteById@0")]
        public int DeleteById()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((int)(m_privateObject.Invoke("DeleteById", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Delete) Executes DELETE statement for the current instance.
        /// </summary>
        [ShadowingAttribute("DeleteByPK@0")]
        public int DeleteByPK()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((int)(m_privateObject.Invoke("DeleteByPK", argumentTypes, arguments)));
        }
        #endregion
    
        #region IInvokable
        /// <summary>
        /// (Operation) Creates a data command executor.
        /// </summary>
        [ShadowingAttribute("CreateCommandExecutor@0")]
        public static global::Ixsalio.DBFramework.ITableCommandExecutor CreateCommandExecutor()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            return ((global::Ixsalio.DBFramework.ITableCommandExecutor)(m_privateType.InvokeStatic("CreateCommandExecutor", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Operation) Creates a command reflector.
        /// </summary>
        [ShadowingAttribute("CreateCommandReflector@0")]
        public static global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor CreateCommandReflector()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            object returnValue = m_privateType.InvokeStatic("CreateCommandReflector", argumentTypes, arguments);
            // A null result stays null; any other object is wrapped in a reflector shadow so
            // callers never hold the raw non-public reflector.
            return (global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor) (returnValue == null ? null : global::Ixsalio.DBFramework.Reflection.ICommandReflector_Impl.AttachShadow(returnValue));
        }
        
        /// <summary>
        /// (Operation) Executes UPDATE statement according to the specified conditions.
        /// </summary>
        [ShadowingAttribute("UpdateByIdPK@4")]
        public static int UpdateByIdPK(global::Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor commandReflector, T entity, bool byId)
        {
            global::System.Type[] argumentTypes = new global::System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(global::Ixsalio.DBFramework.ITableCommandExecutor);
            // The lookup uses the real ICommandReflector type even though the public parameter is
            // its accessor, because that is the signature on the shadowed class.
            argumentTypes[1] = typeof(global::Ixsalio.DBFramework.Reflection.ICommandReflector);
            // The parameter type is the type T shadows, not T itself, so overload lookup matches
            // the real signature when T is an accessor type.
            argumentTypes[2] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[3] = typeof(bool);
            arguments[0] = tableCommandExecutor;
            // Shadow arguments are unwrapped to their targets, because the shadowed method expects
            // the real reflector and entity, not the accessor objects.
            arguments[1] = GetShadowTarget(commandReflector);
            arguments[2] = GetShadowTarget(entity);
            arguments[3] = byId;
            return ((int)(m_privateType.InvokeStatic("UpdateByIdPK", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Operation) Executes DELETE statement with the specified SQL.
        /// </summary>
        [ShadowingAttribute("DeleteBySql@2")]
        public static int DeleteBySql(global::Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, string sql)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::Ixsalio.DBFramework.ITableCommandExecutor);
            argumentTypes[1] = typeof(string);
            arguments[0] = tableCommandExecutor;
            arguments[1] = sql;
            return ((int)(m_privateType.InvokeStatic("DeleteBySql", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Static_Creation) Creates table gateway utility.
        /// </summary>
        [ShadowingAttribute("CreateGatewayUtility@0")]
        public static global::Ixsalio.DBFramework.Gateway.ITableGatewayUtility_Accessor<T> CreateGatewayUtility()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] arguments = new object[0];
            object returnValue = m_privateType.InvokeStatic("CreateGatewayUtility", argumentTypes, arguments);
            
            // A non-null result is wrapped by the accessor implementation, which derives from
            // BaseShadow, before the cast to the accessor interface.
            Type attachType = typeof(global::Ixsalio.DBFramework.Gateway.ITableGatewayUtility_Impl<T>);
            if(returnValue != null && attachType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))){
                var attachMethod = attachType.GetMethod("AttachShadow");
                returnValue = attachMethod.Invoke(null, new object[]{returnValue});
            }
            return ((global::Ixsalio.DBFramework.Gateway.ITableGatewayUtility_Accessor<T>)(returnValue));
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("AddNew@1")]
        public static int AddNew(T entity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            // Unwraps a shadowed entity so the real object is inserted; a plain entity is passed
            // unchanged.
            arguments[0] = GetShadowTarget(entity);
            return ((int)(m_privateType.InvokeStatic("AddNew", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("AddNew@2")]
        public static int AddNew(T entity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            // The Transaction out parameter is passed as a by-ref type so this overload resolves
            // to the two-argument AddNew with an out parameter rather than another two-argument
            // overload.
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            int retMethod = (int)m_privateType.InvokeStatic("AddNew", argumentTypes, arguments);
            // The transaction comes back through the arguments slot the shadowed method filled.
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("AddNew@2")]
        public static int AddNew(T entity, bool returnIdentity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            // Same argument count as the out-transaction overload; only the bool type here picks
            // the returnIdentity overload.
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = typeof(bool);
            arguments[0] = GetShadowTarget(entity);
            arguments[1] = returnIdentity;
            return ((int)(m_privateType.InvokeStatic("AddNew", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("AddNew@3")]
        public static int AddNew(T entity, bool returnIdentity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = typeof(bool);
            argumentTypes[2] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            arguments[1] = returnIdentity;
            int retMethod = (int)m_privateType.InvokeStatic("AddNew", argumentTypes, arguments);
            transaction = (Transaction)(arguments[2]);
            return retMethod;
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("AddNew@1")]
        public static int AddNew(global::System.Collections.Generic.IList<T> entities)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            // Collection overloads pass the list as is, with IList of T as the declared type, so
            // the list must hold objects the shadowed method accepts directly.
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            arguments[0] = entities;
            return ((int)(m_privateType.InvokeStatic("AddNew", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("AddNew@2")]
        public static int AddNew(global::System.Collections.Generic.IList<T> entities, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = entities;
            int retMethod = (int)m_privateType.InvokeStatic("AddNew", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("AddNew@2")]
        public static int AddNew(global::System.Collections.Generic.IList<T> entities, bool returnIdentity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = typeof(bool);
            arguments[0] = entities;
            arguments[1] = returnIdentity;
            return ((int)(m_privateType.InvokeStatic("AddNew", argumentTypes, arguments)));
        }

        /// <summary>
        /// (Insert) Executes INSERT statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("AddNew@3")]
        public static int AddNew(global::System.Collections.Generic.IList<T> entities, bool returnIdentity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = typeof(bool);
            argumentTypes[2] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = entities;
            arguments[1] = returnIdentity;
            int retMethod = (int)m_privateType.InvokeStatic("AddNew", argumentTypes, arguments);
            transaction = (Transaction)(arguments[2]);
            return retMethod;
        }

        /// <summary>
        /// (Update) Executes UPDATE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("Update@2")]
        public static int Update(T entity, string condition)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = typeof(string);
            // The condition string is passed through unchanged to the shadowed Update.
            arguments[0] = GetShadowTarget(entity);
            arguments[1] = condition;
            return ((int)(m_privateType.InvokeStatic("Update", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("Update@3")]
        public static int Update(T entity, string condition, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            arguments[1] = condition;
            int retMethod = (int)m_privateType.InvokeStatic("Update", argumentTypes, arguments);
            transaction = (Transaction)(arguments[2]);
            return retMethod;
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("UpdateById@2")]
        public static int UpdateById(global::System.Collections.Generic.IList<T> entities, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = entities;
            int retMethod = (int)m_privateType.InvokeStatic("UpdateById", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("UpdateById@2")]
        public static int UpdateById(T entity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            int retMethod = (int)m_privateType.InvokeStatic("UpdateById", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("UpdateById@1")]
        public static int UpdateById(global::System.Collections.Generic.IList<T> entities)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            arguments[0] = entities;
            return ((int)(m_privateType.InvokeStatic("UpdateById", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("UpdateById@1")]
        public static int UpdateById(T entity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            arguments[0] = GetShadowTarget(entity);
            return ((int)(m_privateType.InvokeStatic("UpdateById", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("UpdateByPK@2")]
        public static int UpdateByPK(T entity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            int retMethod = (int)m_privateType.InvokeStatic("UpdateByPK", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("UpdateByPK@1")]
        public static int UpdateByPK(T entity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            arguments[0] = GetShadowTarget(entity);
            return ((int)(m_privateType.InvokeStatic("UpdateByPK", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("UpdateByPK@2")]
        public static int UpdateByPK(global::System.Collections.Generic.IList<T> entities, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = entities;
            int retMethod = (int)m_privateType.InvokeStatic("UpdateByPK", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Update) Executes UPDATE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("UpdateByPK@1")]
        public static int UpdateByPK(global::System.Collections.Generic.IList<T> entities)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            arguments[0] = entities;
            return ((int)(m_privateType.InvokeStatic("UpdateByPK", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("DeleteById@2")]
        public static int DeleteById(T entity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            int retMethod = (int)m_privateType.InvokeStatic("DeleteById", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Delete) Uses DELETE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("DeleteById@2")]
        public static int DeleteById(global::System.Collections.Generic.IList<T> entities, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = entities;
            int retMethod = (int)m_privateType.InvokeStatic("DeleteById", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("DeleteById@1")]
        public static int DeleteById(T entity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            arguments[0] = GetShadowTarget(entity);
            return ((int)(m_privateType.InvokeStatic("DeleteById", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Delete) Uses DELETE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("DeleteById@1")]
        public static int DeleteById(global::System.Collections.Generic.IList<T> entities)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            arguments[0] = entities;
            return ((int)(m_privateType.InvokeStatic("DeleteById", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("DeleteByPK@2")]
        public static int DeleteByPK(T entity, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = GetShadowTarget(entity);
            int retMethod = (int)m_privateType.InvokeStatic("DeleteByPK", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("DeleteByPK@2")]
        public static int DeleteByPK(global::System.Collections.Generic.IList<T> entities, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = entities;
            int retMethod = (int)m_privateType.InvokeStatic("DeleteByPK", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the specified entity.
        /// </summary>
        [ShadowingAttribute("DeleteByPK@1")]
        public static int DeleteByPK(T entity)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            arguments[0] = GetShadowTarget(entity);
            return ((int)(m_privateType.InvokeStatic("DeleteByPK", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Delete) Uses DELETE statement according to the entity collection.
        /// </summary>
        [ShadowingAttribute("DeleteByPK@1")]
        public static int DeleteByPK(global::System.Collections.Generic.IList<T> entities)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
            arguments[0] = entities;
            return ((int)(m_privateType.InvokeStatic("DeleteByPK", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the specified condition.
        /// </summary>
        [ShadowingAttribute("Delete@2")]
        public static int Delete(string condition, out Transaction transaction)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(Transaction));
            arguments[0] = condition;
            int retMethod = (int)m_privateType.InvokeStatic("Delete", argumentTypes, arguments);
            transaction = (Transaction)(arguments[1]);
            return retMethod;
        }
        
        /// <summary>
        /// (Delete) Executes DELETE statement according to the specified condition.
        /// </summary>
        [ShadowingAttribute("Delete@1")]
        public static int Delete(string condition)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = condition;
            return ((int)(m_privateType.InvokeStatic("Delete", argumentTypes, arguments)));
        }

        /// <summary>
        /// Returns the shadowed target when the value is a shadow; otherwise the value itself.
        /// </summary>
        private static object GetShadowTarget(object value)
        {
            // A null value is not a shadow, so null is returned as null.
            global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = value as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
            // Only BaseShadow instances are unwrapped; every other value, including lists, passes
            // through as given.
            return shadow != null ? shadow.Target : value;
        }
        #endregion
    }
}

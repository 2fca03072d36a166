/*
 * Gives tests access to the Transaction type's Commit and Rollback methods and its private
 * _commandExecutor field through MSTest reflection. Calls are forwarded by name to the wrapped
 * object held by the base shadow. An accessor must therefore be built from a PrivateObject, or
 * attached with AttachShadow to an existing Transaction such as the one returned through the
 * gateway AddNew out parameter.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is an accessor class designed to provide quick access
    /// to members in the 'Ixsalio.DBFramework.Gateway.Transaction' class.
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.Transaction")]
    public class Transaction_Accessor : BaseShadow
    {

        /// <summary>
        /// Resolves Transaction by assembly display name and full type name. AttachShadow relies on
        /// this lookup to bind a wrapped object to the right type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.Transaction");

        #region Constructor
        /// <summary>
        /// Takes a PrivateObject already bound to a Transaction instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public Transaction_Accessor(PrivateObject pobj) : 
                base(pobj)
        {
        }
        #endregion

        #region Attach/Detach
        /// <summary>
        /// Attach an existing instance of this shadow class to a new <see cref="System.Object"/>
        /// </summary>
        /// <param name="a">object to attach shadow to</param>
        /// <returns>A new instance of the Transaction_Accessor shadow.</returns>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static Transaction_Accessor AttachShadow(object a)
        {
            // Builds a new accessor around the given object; the object itself is not copied.
            return new Transaction_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("Commit@0")]
        public bool Commit()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // Runs the target's Commit on the wrapped instance and unboxes its bool result.
            return ((bool)(m_privateObject.Invoke("Commit", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("Rollback@0")]
        public bool Rollback()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // Forwards to the target's Rollback with an empty argument list and unboxes its bool
            // result.
            return ((bool)(m_privateObject.Invoke("Rollback", paramTypes, paramValues)));
        }

        #region Fields
        [ShadowingAttribute("_commandExecutor")]
        public global::Ixsalio.DBFramework.ITableCommandExecutor _commandExecutor
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_commandExecutor@F")]
            get
            {
                // Reads the field directly; a null field value stays null through the cast.
                return ((global::Ixsalio.DBFramework.ITableCommandExecutor)(m_privateObject.GetField("_commandExecutor")));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_commandExecutor@F")]
            set
            {
                // Writes the field directly, so a test can place a different ITableCommandExecutor
                // into the transaction before calling Commit or Rollback.
                m_privateObject.SetField("_commandExecutor", value);
            }
        }
        #endregion
    }
}

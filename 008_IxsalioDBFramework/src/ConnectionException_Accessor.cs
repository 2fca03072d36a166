namespace Ixsalio.DBFramework
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// ConnectionException Accessor
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.ConnectionException")]
    public class ConnectionException_Accessor : BaseShadow
    {
        
        #region Definition
        /// <summary>
        /// The type of the erased class.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Initializes static members of the ConnectionException_Accessor class.
        /// </summary>
        static ConnectionException_Accessor()
        {
            // The private type is bound by assembly name and version string, so this lookup fails
            // in every test if the framework assembly is renamed or its version changes.
            ConnectionException_Accessor.m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.ConnectionException");
        }
        /// <summary>
        /// Initializes a new instance of the ConnectionException_Accessor class.
        /// </summary>
        /// <param name="target">The object that is shadowed.</param>
        public ConnectionException_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>
        /// Gets the type information.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return ConnectionException_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Attachs the shadow.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>ConnectionException_Accessor</returns>
        public static ConnectionException_Accessor AttachShadow(object target)
        {
            // The object is typed as the hidden class rather than its runtime type, so members
            // declared on that class are found even when the target is a derived instance.
            return new ConnectionException_Accessor(new PrivateObject(target, ConnectionException_Accessor.m_privateType));
        }
        #endregion
        
        #region Method
        /// <summary>
        /// Text
        /// </summary>
        [ShadowingAttribute("Text")]
        public string Text
        {
            [ShadowingAttribute("get_Text@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Members are resolved by name and parameter types at run time, so renaming the
                // hidden getter breaks this only when the test runs, not at compile time.
                return ((string)(this.m_privateObject.Invoke("get_Text", paramTypes, paramValues)));
            }
        }
        /// <summary>
        /// ToString @ 0
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Calls the hidden class's own ToString through reflection rather than the shadow's
            // inherited one, so tests see the exception's real text.
            return ((string)(this.m_privateObject.Invoke("ToString", paramTypes, paramValues)));
        }
        #endregion
        
        #region Field
        /// <summary>
        ///_customSource field
        /// </summary>
        [ShadowingAttribute("_customSource")]
        public object _customSource
        {
            set
            {
                // A null value skips the unwrapping and is written to the field as null.
                // A shadow passed in is replaced by the object it wraps, because the
                // hidden field must hold the real instance, not the test wrapper.
                this.m_privateObject.SetField("_customSource", value == null ? null : value is BaseShadow ? ((BaseShadow)value).Target : value);
            }
        }
        /// <summary>
        ///_message field
        /// </summary>
        [ShadowingAttribute("_message")]
        public string _message
        {
            get
            {
                return ((string)(this.m_privateObject.GetField("_message")));
            }
            set
            {
                // Writes the field directly, bypassing any logic in the hidden class's
                // constructors or properties.
                this.m_privateObject.SetField("_message", value);
            }
        }
        #endregion
    }
}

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
    public partial class TableGateway_Accessor<T> : ViewGateway_Accessor<T>, IEntityValidator_Accessor where T : new ()
    {
        #region Properties
        /// <summary>
        /// Gets a value representing the _changedPropertyNames field of the shadowed target.
        /// </summary>
        /// <value>A <see cref="List&lt;String&gt;"/> representing the type of the _changedPropertyNames field of the shadowed target.</value>
        [ShadowingAttribute("_changedPropertyNames")]
        public List<string> _changedPropertyNames
        {
            get
            {
                object value = m_privateObject.GetField("_changedPropertyNames");
                var attach_type = typeof(global::System.Collections.Generic.List<string>);
                // List of string never derives from BaseShadow, so the field value is returned
                // without wrapping.
                if(attach_type.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    var attach_method = attach_type.GetMethod("AttachShadow");
                    value = attach_method.Invoke(null, new object[]{value});
                }
                return (global::System.Collections.Generic.List<string>)value;
            }

            set
            {
                // The list is stored by reference, so later changes through this accessor show in
                // the shadowed object.
                m_privateObject.SetField("_changedPropertyNames", value);
            }
        }
        
        /// <summary>
        /// Gets or sets a value representing the _tableCommandExecutor field of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="global::Ixsalio.DBFramework.ITableCommandExecutor"/> representing the type of the _tableCommandExecutor field.</value>
        [ShadowingAttribute("_tableCommandExecutor")]
        public global::Ixsalio.DBFramework.ITableCommandExecutor _tableCommandExecutor
        {
            get
            {
                return (global::Ixsalio.DBFramework.ITableCommandExecutor)m_privateObject.GetField("_tableCommandExecutor");
            }
            set
            {
                m_privateObject.SetField("_tableCommandExecutor", value);
            }
        }
        
        /// <summary>
        /// Gets or sets a value representing the _commandReflector field of the shadowed <see cref="TableGateway`1"/> class.
        /// </summary>
        /// <value>A <see cref="global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor"/> representing the type of the _commandReflector field.</value>
        [ShadowingAttribute("_commandReflector")]
        public global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor _commandReflector
        {
            get
            {
                object value = m_privateObject.GetField("_commandReflector");
                // A null field stays null; otherwise the raw reflector is wrapped so tests see it
                // through its accessor.
                return (global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor)(value == null?null: global::Ixsalio.DBFramework.Reflection.ICommandReflector_Impl.AttachShadow(value));
            }
            set
            {
                // A shadow is unwrapped before it is stored, so the field always holds the real
                // reflector and never an accessor object.
                m_privateObject.SetField("_commandReflector", (value is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(value)).Target : value));
            }
        }
        #endregion
    }
}

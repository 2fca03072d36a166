namespace Ixsalio.DBFramework.Reflection
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is an accessor class designed to provide quick access
    /// to members in the 'Ixsalio.DBFramework.Reflection.CommandReflectorFactory' class.
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.CommandReflectorFactory")]
    public class CommandReflectorFactory_Accessor : BaseShadow
    {

        /// <summary>
        /// The factory type is found by assembly and full type name when this class is first used.
        /// A rename only fails at run time.
        /// </summary>
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.CommandReflectorFactory");

        #region Constructor
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public CommandReflectorFactory_Accessor(PrivateObject pobj) : 
                base(pobj)
        {
        }
        #endregion

        #region Attach/Detach
        /// <summary>
        /// Attach an existing instance of this shadow class to a new <see cref="System.Object"/>
        /// </summary>
        /// <param name="target">object to attach shadow to</param>
        /// <returns>A new instance of the CommandReflectorFactory_Accessor shadow.</returns>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static CommandReflectorFactory_Accessor AttachShadow(object target)
        {
            return new CommandReflectorFactory_Accessor(new PrivateObject(target, m_privateType));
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
        [ShadowingAttribute("CreateInstance@1")]
        public static global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor CreateInstance(
                    global::Ixsalio.DBFramework.DatabaseType dbType)
        {
            // The object returned by the static CreateInstance is the library's own reflector and
            // cannot be cast to ICommandReflector_Accessor. A non-null result is therefore wrapped
            // with ICommandReflector_Impl.AttachShadow, and a null result is returned as null
            // rather than wrapped.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::Ixsalio.DBFramework.DatabaseType);
            paramValues[0] = dbType;
            // Call to the method.
            object result = m_privateType.InvokeStatic("CreateInstance", paramTypes, paramValues);
            // Attach a shadow to the returned object.
            return result != null ? global::Ixsalio.DBFramework.Reflection.ICommandReflector_Impl.AttachShadow(result) : null;
        }
    }
}

/*
 * Lets tests reach the hidden table-mapping attribute through reflection. A type handle is
 * resolved once from an assembly display name and a type name. The two property wrappers go
 * through the hidden get_ and set_ methods. The two field wrappers read and write the stored
 * strings directly, without calling those methods.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// TableAttribute Accessor
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.TableAttribute")]
    public class TableAttribute_Accessor : BaseShadow
    {
        
        #region Definition
        /// <summary>
        /// The type of the erased class.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Initializes static members of the TableAttribute_Accessor class.
        /// </summary>
        static TableAttribute_Accessor()
        {
            // Runs once, before this class is first used. If the assembly or type cannot be
            // loaded, the failure shows up as a TypeInitializationException on every use of the
            // accessor.
            TableAttribute_Accessor.m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.TableAttribute");
        }
        /// <summary>
        /// Initializes a new instance of the TableAttribute_Accessor class.
        /// </summary>
        /// <param name="target">The object that is shadowed.</param>
        public TableAttribute_Accessor(PrivateObject target) : 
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
                return TableAttribute_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Attachs the shadow.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>TableAttribute_Accessor</returns>
        public static TableAttribute_Accessor AttachShadow(object target)
        {
            // Wraps an existing attribute instance so that the calls below act on that object.
            return new TableAttribute_Accessor(new PrivateObject(target, TableAttribute_Accessor.m_privateType));
        }
        #endregion
        
        #region Property
        /// <summary>
        /// TableName
        /// </summary>
        [ShadowingAttribute("TableName")]
        public string TableName
        {
            [ShadowingAttribute("get_TableName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Empty arrays choose the parameterless getter; the string result, including null,
                // is returned as is.
                return ((string)(this.m_privateObject.Invoke("get_TableName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_TableName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The parameter type is declared explicitly so that a null table name still
                // resolves to the one-string setter.
                this.m_privateObject.Invoke("set_TableName", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// IdSequence
        /// </summary>
        [ShadowingAttribute("IdSequence")]
        public string IdSequence
        {
            [ShadowingAttribute("get_IdSequence@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Goes through the hidden getter, which can report a value different from what is
                // stored in _sequenceName.
                return ((string)(this.m_privateObject.Invoke("get_IdSequence", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IdSequence@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The property is named IdSequence, but the field further below is _sequenceName;
                // each wrapper looks up its own exact name.
                this.m_privateObject.Invoke("set_IdSequence", paramTypes, paramValues);
            }
        }
        #endregion
        
        #region Field
        /// <summary>
        ///_tableName field
        /// </summary>
        [ShadowingAttribute("_tableName")]
        public string _tableName
        {
            get
            {
                // Reads the stored table name directly, bypassing get_TableName.
                return ((string)(this.m_privateObject.GetField("_tableName")));
            }
            set
            {
                this.m_privateObject.SetField("_tableName", value);
            }
        }
        /// <summary>
        ///_sequenceName field
        /// </summary>
        [ShadowingAttribute("_sequenceName")]
        public string _sequenceName
        {
            get
            {
                // The string must match the hidden field's name exactly; GetField looks it up by
                // name at run time.
                return ((string)(this.m_privateObject.GetField("_sequenceName")));
            }
            set
            {
                this.m_privateObject.SetField("_sequenceName", value);
            }
        }
        #endregion
    }
}

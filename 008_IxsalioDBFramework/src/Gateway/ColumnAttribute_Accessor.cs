/*
 * Gives unit tests access to the framework's column-mapping attribute type, whose members are not
 * public, by forwarding every call through reflection. A type handle is built once in the static
 * constructor from an assembly display name and a full type name. An accessor is either built
 * around a PrivateObject or obtained from AttachShadow over an existing instance. The property
 * wrappers call the hidden get_ and set_ accessor methods by name, so whatever those accessors do
 * runs, while the underscore-named members read and write the backing fields directly and bypass
 * them. The one static member reads a static field through the shared type handle, with no
 * instance needed.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.OracleClient;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// ColumnAttribute Accessor
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.ColumnAttribute")]
    public class ColumnAttribute_Accessor : BaseShadow
    {
        
        #region Definition
        /// <summary>
        /// The type of the erased class.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Initializes static members of the ColumnAttribute_Accessor class.
        /// </summary>
        static ColumnAttribute_Accessor()
        {
            // Runs once, before the first use of any member of this class. If the assembly or type
            // named here cannot be loaded, the failure surfaces as a TypeInitializationException
            // on that first use, and every later use of the class fails the same way.
            ColumnAttribute_Accessor.m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.ColumnAttribute");
        }
        /// <summary>
        /// Initializes a new instance of the ColumnAttribute_Accessor class.
        /// </summary>
        /// <param name="target">The object that is shadowed.</param>
        public ColumnAttribute_Accessor(PrivateObject target) : 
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
                // Hands out the same handle the static members use, so a test can create instances
                // or reach other statics of the hidden type without a second lookup by name.
                return ColumnAttribute_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Attachs the shadow.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>ColumnAttribute_Accessor</returns>
        public static ColumnAttribute_Accessor AttachShadow(object target)
        {
            // Wraps an object the test already holds and binds it to the hidden type's members, so
            // every later call through the returned accessor acts on that object.
            return new ColumnAttribute_Accessor(new PrivateObject(target, ColumnAttribute_Accessor.m_privateType));
        }
        #endregion
        
        #region Property
        /// <summary>
        /// IsIdentity
        /// </summary>
        [ShadowingAttribute("IsIdentity")]
        public bool IsIdentity
        {
            [ShadowingAttribute("get_IsIdentity@0")]
            get
            {
                // Empty type and value arrays make the lookup select the parameterless
                // get_IsIdentity; Invoke matches the method by its name together with the
                // parameter types.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns an object, which is unboxed to bool here. The cast only succeeds
                // if the hidden getter really returns a bool.
                return ((bool)(this.m_privateObject.Invoke("get_IsIdentity", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsIdentity@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Declaring typeof(bool) in slot 0 picks the setter that takes one bool. The value
                // goes into the same slot of the value array so that types and values stay paired
                // by position.
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_IsIdentity", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// IsPrimaryKey
        /// </summary>
        [ShadowingAttribute("IsPrimaryKey")]
        public bool IsPrimaryKey
        {
            [ShadowingAttribute("get_IsPrimaryKey@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Goes through the hidden getter, not the field, so the result is what callers of
                // the property see; compare it with _isPrimaryKey below to test the two against
                // each other.
                return ((bool)(this.m_privateObject.Invoke("get_IsPrimaryKey", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsPrimaryKey@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                // With one parameter type and one value, this resolves to the one-argument
                // set_IsPrimaryKey and returns nothing to the test.
                this.m_privateObject.Invoke("set_IsPrimaryKey", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// IsForeignKey
        /// </summary>
        [ShadowingAttribute("IsForeignKey")]
        public bool IsForeignKey
        {
            [ShadowingAttribute("get_IsForeignKey@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_IsForeignKey", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsForeignKey@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The bool is boxed when it is stored in the object array, and reflection unboxes
                // it again when it passes the value to the hidden setter.
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_IsForeignKey", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// ReferenceType
        /// </summary>
        [ShadowingAttribute("ReferenceType")]
        public Type ReferenceType
        {
            [ShadowingAttribute("get_ReferenceType@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // A null result passes through this cast unchanged, because Type is a reference
                // type, so a test can see that no reference type has been set.
                return ((Type)(this.m_privateObject.Invoke("get_ReferenceType", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ReferenceType@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The parameter type is declared explicitly because a null value carries no type
                // of its own. The lookup can still find set_ReferenceType when the test passes
                // null.
                paramTypes[0] = typeof(Type);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_ReferenceType", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// ColumnName
        /// </summary>
        [ShadowingAttribute("ColumnName")]
        public string ColumnName
        {
            [ShadowingAttribute("get_ColumnName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Like the other reference-typed getters, this returns null unchanged when the
                // hidden property yields null.
                return ((string)(this.m_privateObject.Invoke("get_ColumnName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ColumnName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // Strings, including null and empty, are forwarded as given; any check on the name
                // happens in the hidden setter, not here.
                this.m_privateObject.Invoke("set_ColumnName", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// Size
        /// </summary>
        [ShadowingAttribute("Size")]
        public int Size
        {
            [ShadowingAttribute("get_Size@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Unboxing to int needs the hidden getter to return exactly an int; a boxed value
                // of any other numeric type would throw InvalidCastException at this cast.
                return ((int)(this.m_privateObject.Invoke("get_Size", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Size@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                // Any int is forwarded, including zero and negative numbers; this wrapper does not
                // check the range.
                this.m_privateObject.Invoke("set_Size", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// SqlDbType
        /// </summary>
        [ShadowingAttribute("SqlDbType")]
        public SqlDbType SqlDbType
        {
            [ShadowingAttribute("get_SqlDbType@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((SqlDbType)(this.m_privateObject.Invoke("get_SqlDbType", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_SqlDbType@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The value is boxed as a SqlDbType, matching the declared parameter type, so
                // overload resolution finds the setter taking that enum.
                paramTypes[0] = typeof(SqlDbType);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_SqlDbType", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// OracleType
        /// </summary>
        [ShadowingAttribute("OracleType")]
        public OracleType OracleType
        {
            [ShadowingAttribute("get_OracleType@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Same pattern as SqlDbType, applied to the OracleClient enum. The cast names the
                // enum type, so the boxed result must be an OracleType.
                return ((OracleType)(this.m_privateObject.Invoke("get_OracleType", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_OracleType@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(OracleType);
                paramValues[0] = value;
                // Each vendor-specific type property is forwarded on its own. This wrapper calls
                // only set_OracleType and touches neither of the other type properties.
                this.m_privateObject.Invoke("set_OracleType", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// OleDbType
        /// </summary>
        [ShadowingAttribute("OleDbType")]
        public OleDbType OleDbType
        {
            [ShadowingAttribute("get_OleDbType@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((OleDbType)(this.m_privateObject.Invoke("get_OleDbType", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_OleDbType@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(OleDbType);
                paramValues[0] = value;
                // Forwards only the OleDb enum value. Like its siblings, it relies on the setter's
                // name and single parameter type to find the right method.
                this.m_privateObject.Invoke("set_OleDbType", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// PropertyName
        /// </summary>
        [ShadowingAttribute("PropertyName")]
        public string PropertyName
        {
            [ShadowingAttribute("get_PropertyName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Returns the property name as the hidden getter reports it, which can differ from
                // _propertyName if the getter transforms or defaults it.
                return ((string)(this.m_privateObject.Invoke("get_PropertyName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_PropertyName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The name passes through unchanged. Tests that set it through this wrapper
                // exercise the hidden setter, while tests that use _propertyName do not.
                this.m_privateObject.Invoke("set_PropertyName", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// PropertyType
        /// </summary>
        [ShadowingAttribute("PropertyType")]
        public Type PropertyType
        {
            [ShadowingAttribute("get_PropertyType@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((Type)(this.m_privateObject.Invoke("get_PropertyType", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_PropertyType@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(Type);
                paramValues[0] = value;
                // Like ReferenceType, the parameter type is fixed to typeof(Type), so a null value
                // still resolves to this setter.
                this.m_privateObject.Invoke("set_PropertyType", paramTypes, paramValues);
            }
        }
        #endregion
        
        #region Field
        /// <summary>
        ///_isIdentity field
        /// </summary>
        [ShadowingAttribute("_isIdentity")]
        public bool _isIdentity
        {
            get
            {
                // Reads the stored field by its exact name, bypassing get_IsIdentity. If the
                // hidden field were renamed, this lookup would fail at run time, not at compile
                // time.
                return ((bool)(this.m_privateObject.GetField("_isIdentity")));
            }
            set
            {
                // Writes the field directly and skips set_IsIdentity, so a test can put a stored
                // value in place without going through the setter.
                this.m_privateObject.SetField("_isIdentity", value);
            }
        }
        /// <summary>
        ///_isPrimaryKey field
        /// </summary>
        [ShadowingAttribute("_isPrimaryKey")]
        public bool _isPrimaryKey
        {
            get
            {
                return ((bool)(this.m_privateObject.GetField("_isPrimaryKey")));
            }
            set
            {
                // The field name string must match the hidden field exactly, including the leading
                // underscore and letter case.
                this.m_privateObject.SetField("_isPrimaryKey", value);
            }
        }
        /// <summary>
        ///_isForeignKey field
        /// </summary>
        [ShadowingAttribute("_isForeignKey")]
        public bool _isForeignKey
        {
            get
            {
                return ((bool)(this.m_privateObject.GetField("_isForeignKey")));
            }
            set
            {
                // A direct field write; the test sees no effect from set_IsForeignKey, because
                // that method is never called on this path.
                this.m_privateObject.SetField("_isForeignKey", value);
            }
        }
        /// <summary>
        ///_referenceType field
        /// </summary>
        [ShadowingAttribute("_referenceType")]
        public Type _referenceType
        {
            get
            {
                return ((Type)(this.m_privateObject.GetField("_referenceType")));
            }
            set
            {
                // The Type is written as given. Unlike the object-typed wrappers elsewhere,
                // nothing here unwraps a shadow before storing it.
                this.m_privateObject.SetField("_referenceType", value);
            }
        }
        /// <summary>
        ///_columnName field
        /// </summary>
        [ShadowingAttribute("_columnName")]
        public string _columnName
        {
            get
            {
                return ((string)(this.m_privateObject.GetField("_columnName")));
            }
            set
            {
                // Stores the string, including null, straight into the field, which lets a test
                // create states the ColumnName setter is never asked to accept.
                this.m_privateObject.SetField("_columnName", value);
            }
        }
        /// <summary>
        ///_size field
        /// </summary>
        [ShadowingAttribute("_size")]
        public int _size
        {
            get
            {
                // The cast unboxes the field's value and needs the field to hold an int; otherwise
                // it throws InvalidCastException.
                return ((int)(this.m_privateObject.GetField("_size")));
            }
            set
            {
                this.m_privateObject.SetField("_size", value);
            }
        }
        /// <summary>
        ///_sqlDbType field
        /// </summary>
        [ShadowingAttribute("_sqlDbType")]
        public SqlDbType _sqlDbType
        {
            get
            {
                return ((SqlDbType)(this.m_privateObject.GetField("_sqlDbType")));
            }
            set
            {
                // Sets the backing enum directly; reading SqlDbType afterwards shows what the
                // hidden getter makes of that stored value.
                this.m_privateObject.SetField("_sqlDbType", value);
            }
        }
        /// <summary>
        ///_oracleType field
        /// </summary>
        [ShadowingAttribute("_oracleType")]
        public OracleType _oracleType
        {
            get
            {
                return ((OracleType)(this.m_privateObject.GetField("_oracleType")));
            }
            set
            {
                // Writes the stored Oracle type without the property setter, so the getter's
                // result can be checked against a known raw value.
                this.m_privateObject.SetField("_oracleType", value);
            }
        }
        /// <summary>
        ///_oleDbType field
        /// </summary>
        [ShadowingAttribute("_oleDbType")]
        public OleDbType _oleDbType
        {
            get
            {
                return ((OleDbType)(this.m_privateObject.GetField("_oleDbType")));
            }
            set
            {
                // The OleDb enum field is written directly, as with the other vendor type fields.
                this.m_privateObject.SetField("_oleDbType", value);
            }
        }
        /// <summary>
        ///_propertyName field
        /// </summary>
        [ShadowingAttribute("_propertyName")]
        public string _propertyName
        {
            get
            {
                return ((string)(this.m_privateObject.GetField("_propertyName")));
            }
            set
            {
                // Direct write of the stored property name, bypassing set_PropertyName.
                this.m_privateObject.SetField("_propertyName", value);
            }
        }
        /// <summary>
        ///_propertyType field
        /// </summary>
        [ShadowingAttribute("_propertyType")]
        public Type _propertyType
        {
            get
            {
                return ((Type)(this.m_privateObject.GetField("_propertyType")));
            }
            set
            {
                // Stores the Type, or null, directly in the field behind PropertyType.
                this.m_privateObject.SetField("_propertyType", value);
            }
        }
        #endregion
        
        #region Static Field
        /// <summary>
        ///DefaultOracleType static field.
        /// </summary>
        [ShadowingAttribute("DefaultOracleType")]
        public static OracleType DefaultOracleType
        {
            get
            {
                // The field is static, so it is read through the type handle, not through an
                // instance. Only a getter is offered, so tests can observe this value but not
                // change it through this accessor.
                return ((OracleType)(ColumnAttribute_Accessor.m_privateType.GetStaticField("DefaultOracleType")));
            }
        }
        #endregion
    }
}

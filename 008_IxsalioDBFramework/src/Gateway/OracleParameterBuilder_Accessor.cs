/*
 * Shadows the Oracle parameter builder for tests and adds its Oracle-specific static helper on top
 * of the members inherited from the base-builder accessor. Its static m_privateType hides the base
 * field, so code in this class, AttachShadow included, resolves against the Oracle type. Inherited
 * methods use the m_privateObject each instance holds. The two three-argument overloads override
 * the base virtuals, so a call through a base-typed reference still reaches these versions.
 * ResetOracleStringType is static, needs no instance and runs through the PrivateType alone.
 */
namespace Ixsalio.DBFramework.Gateway {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data.OracleClient;
    using System.Data;
    
    /// <summary>This class is designed to provide quick access to private members.</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.OracleParameterBuilder")]
    public class OracleParameterBuilder_Accessor : ParameterBuilderBase_Accessor {
        
        /// <summary>
        /// Hides the base class field of the same name; the base static constructor still sets its
        /// own copy to the base builder type.
        /// </summary>
        protected static new PrivateType m_privateType;
        
        #region Static Constructor
        /// <summary>This sets up the members so they are only initialized once per Type rather than once per instance.</summary>
        static OracleParameterBuilder_Accessor() {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.OracleParameterBuilder");
        }
        #endregion
        
        /// <summary>This creates the accessor using a <see cref="PrivateObject"/> for private members.</summary>
        /// <param name="privateTarget">A <see cref="PrivateObject"/> that will be used to access private members.</param>
        public OracleParameterBuilder_Accessor(PrivateObject privateTarget) : 
                base(privateTarget) {
        }
        
        #region Shadowed static type
        /// <summary>This returns a <see cref="PrivateType"/> that provides access to static private members.</summary>
        public static new PrivateType ShadowedType {
            // Returns this class's Oracle type; reading ShadowedType through the base class still
            // returns the base type.
            get {
                return m_privateType;
            }
        }
        #endregion
        
        /// <summary>
        /// Hides the base AttachShadow: calling it through this class pairs the object with the
        /// Oracle type and returns this accessor, while the base version would pair it with the
        /// base type.
        /// </summary>
        public static new OracleParameterBuilder_Accessor AttachShadow(object o) {
            return new OracleParameterBuilder_Accessor(new PrivateObject(o, m_privateType));
        }

        [ShadowingAttribute(@"CreateColumnParameter@3")]
        public override IDataParameter CreateColumnParameter(ColumnAttribute columnAttribute, string parameterName, object parameterValue) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            paramTypes[0] = typeof(ColumnAttribute);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(object);
            paramValues[0] = columnAttribute;
            paramValues[1] = parameterName;
            // The value is unwrapped in the same way as in the base overload.
            paramValues[2] = (((parameterValue != null) 
                        && (parameterValue is BaseShadow)) 
                        ? ((BaseShadow)(parameterValue)).Target : parameterValue);
            // Invoked on the wrapped instance, not through the static type.
            return ((IDataParameter)(m_privateObject.Invoke("CreateColumnParameter", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"ResetOracleStringType@3")]
        public static void ResetOracleStringType(ColumnAttribute columnAttribute, object parameterValue, OracleParameter tempOracleParameter) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            paramTypes[0] = typeof(ColumnAttribute);
            paramTypes[1] = typeof(object);
            paramTypes[2] = typeof(OracleParameter);
            paramValues[0] = columnAttribute;
            // Only the value argument is unwrapped; the attribute and the Oracle parameter are
            // passed through as given.
            paramValues[1] = (((parameterValue != null) 
                        && (parameterValue is BaseShadow)) 
                        ? ((BaseShadow)(parameterValue)).Target : parameterValue);
            // Passed as is; because OracleParameter is a class, any change the invoked method
            // makes to it is visible to the caller afterwards.
            paramValues[2] = tempOracleParameter;
            // Void, so any effect shows up only through the objects passed in.
            m_privateType.InvokeStatic("ResetOracleStringType", paramTypes, paramValues);
        }
        
        [ShadowingAttribute(@"CreateProcedureParameter@3")]
        public override IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            paramTypes[0] = typeof(ParameterAttribute);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(object);
            paramValues[0] = parameterAttribute;
            paramValues[1] = parameterName;
            paramValues[2] = (((parameterValue != null) 
                        && (parameterValue is BaseShadow)) 
                        ? ((BaseShadow)(parameterValue)).Target : parameterValue);
            return ((IDataParameter)(m_privateObject.Invoke("CreateProcedureParameter", paramTypes, paramValues)));
        }
    }
}

/*
 * Shadows the gateway's base parameter builder so tests can call its column and procedure
 * parameter factories through reflection. It also serves as the base of the Oracle builder
 * accessor. Each instance invokes members by name on the inherited m_privateObject, while the
 * static PrivateType, created once, supplies the type that AttachShadow pairs with a target. The
 * two-argument overloads take an entity and one of its properties. The three-argument overloads
 * take an attribute, a name and a value, and are virtual so subclasses can override them.
 */
namespace Ixsalio.DBFramework.Gateway {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Reflection;
    using System.Data;
    
    /// <summary>This class is designed to provide quick access to private members.</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.ParameterBuilderBase")]
    public class ParameterBuilderBase_Accessor : BaseShadow, IParameterBuilder_Accessor {
        
        /// <summary>
        /// OracleParameterBuilder_Accessor declares its own field with this name, so this field
        /// keeps naming the base builder type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Static Constructor
        /// <summary>This sets up the members so they are only initialized once per Type rather than once per instance.</summary>
        static ParameterBuilderBase_Accessor() {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.ParameterBuilderBase");
        }
        #endregion
        
        /// <summary>This creates the accessor using a <see cref="PrivateObject"/> for private members.</summary>
        /// <param name="privateTarget">A <see cref="PrivateObject"/> that will be used to access private members.</param>
        public ParameterBuilderBase_Accessor(PrivateObject privateTarget) : 
                base(privateTarget) {
        }
        
        #region Shadowed static type
        /// <summary>This returns a <see cref="PrivateType"/> that provides access to static private members.</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        #endregion
        
        /// <summary>This shadows the 'CreateColumnParameter' method.</summary>
        [ShadowingAttribute("CreateColumnParameter@2")]
        public IDataParameter CreateColumnParameter(object entity, PropertyInfo property) {
            // These exact types, object then PropertyInfo, pick the two-argument overload.
            System.Type[] paramTypes = new System.Type[2];
            System.Object[] paramValues = new System.Object[2];
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(System.Reflection.PropertyInfo);
            // Entity shadows are unwrapped so the real builder works on the entity, not the
            // wrapper; null passes through.
            paramValues[0] = (((entity != null) 
                        && (entity is BaseShadow)) 
                        ? ((BaseShadow)(entity)).Target : entity);
            paramValues[1] = property;
            // Not virtual, so a subclass accessor inherits this call unchanged, and it still goes
            // through that instance's m_privateObject.
            return ((IDataParameter)(m_privateObject.Invoke("CreateColumnParameter", paramTypes, paramValues)));
        }
        
        /// <summary>This shadows the 'CreateProcedureParameter' method.</summary>
        [ShadowingAttribute("CreateProcedureParameter@2")]
        public IDataParameter CreateProcedureParameter(object entity, PropertyInfo property) {
            System.Type[] paramTypes = new System.Type[2];
            System.Object[] paramValues = new System.Object[2];
            // The same entity-and-property signature as above, resolved against the procedure
            // method.
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(System.Reflection.PropertyInfo);
            paramValues[0] = (((entity != null) 
                        && (entity is BaseShadow)) 
                        ? ((BaseShadow)(entity)).Target : entity);
            paramValues[1] = property;
            // A result that is not an IDataParameter makes this cast throw.
            return ((IDataParameter)(m_privateObject.Invoke("CreateProcedureParameter", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Pairs the object with the base builder type; a subclass hides this with its own
        /// AttachShadow to pair the object with its own type.
        /// </summary>
        public static ParameterBuilderBase_Accessor AttachShadow(object o) {
            return new ParameterBuilderBase_Accessor(new PrivateObject(o, m_privateType));
        }

        /// <summary>
        /// Virtual and overridden in OracleParameterBuilder_Accessor; the value parameter has a
        /// different name there, which does not change the call.
        /// </summary>
        [ShadowingAttribute(@"CreateColumnParameter@3")]
        public virtual IDataParameter CreateColumnParameter(ColumnAttribute columnAttribute, string parameterName, object columnValue) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            paramTypes[0] = typeof(ColumnAttribute);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(object);
            paramValues[0] = columnAttribute;
            paramValues[1] = parameterName;
            // Only the value is unwrapped; the attribute and the name go through as given.
            paramValues[2] = (((columnValue != null) 
                        && (columnValue is BaseShadow)) 
                        ? ((BaseShadow)(columnValue)).Target : columnValue);
            return ((IDataParameter)(m_privateObject.Invoke("CreateColumnParameter", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"CreateProcedureParameter@3")]
        public virtual IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            // ParameterAttribute, string and object select the three-argument procedure overload.
            paramTypes[0] = typeof(ParameterAttribute);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(object);
            paramValues[0] = parameterAttribute;
            paramValues[1] = parameterName;
            paramValues[2] = (((parameterValue != null) 
                        && (parameterValue is BaseShadow)) 
                        ? ((BaseShadow)(parameterValue)).Target : parameterValue);
            // Runs on the wrapped instance through m_privateObject and returns the real builder's
            // parameter cast to IDataParameter.
            return ((IDataParameter)(m_privateObject.Invoke("CreateProcedureParameter", paramTypes, paramValues)));
        }
    }
}

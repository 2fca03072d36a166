/*
 * Wraps any object implementing the gateway IParameterBuilder interface and exposes its four
 * parameter-building overloads to tests through reflection. The static PrivateType names the
 * interface type, and AttachShadow pairs it with a concrete instance. Each method then builds
 * matching type and value arrays and invokes the member by name on the inherited m_privateObject.
 * Arguments that are themselves shadows are unwrapped to their Target first, so the real builder
 * receives the underlying object rather than the wrapper. Implementing IParameterBuilder_Accessor
 * lets this class stand in wherever that accessor interface is expected.
 */
namespace Ixsalio.DBFramework.Gateway {
    using System;
    using System.Reflection;
    using System.Data;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    public class IParameterBuilder_Impl : BaseShadow, IParameterBuilder_Accessor {
        
        protected static PrivateType m_privateType;
        
        /// <summary>This static constructor will only be called once per type per appdomain.</summary>
        static IParameterBuilder_Impl() {
            // create a PrivateType to represent the type we will be shadowing
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.IParameterBuilder");
        }

        /// <summary>This creates the accessor passing along the <see cref="PrivateObject"/> to the base type constructor.</summary>
        /// <param name="privateTarget">A <see cref="PrivateObject"/> that will be used to access private members.</param>
        public IParameterBuilder_Impl(PrivateObject privateTarget) : 
                base(privateTarget) {
        }

        /// <summary>This returns a <see cref="PrivateType"/> that provides access to static private members.</summary>
        public static PrivateType ShadowedType {
            // Static members are reached through this type, which names the interface rather than
            // the concrete class of any wrapped instance.
            get {
                return m_privateType;
            }
        }

        /// <summary>This method is called when you want to "cast" an object to fit this shadow class (i.e. IParameterBuilder_Impl accessor = IParameterBuilder_Impl.AttachShadow(obj);).</summary>
        public static IParameterBuilder_Impl AttachShadow(object instance) {
            // Members are looked up against the interface type rather than the instance's own
            // class.
            return new IParameterBuilder_Impl(new PrivateObject(instance, m_privateType));
        }

        [ShadowingAttribute(@"CreateColumnParameter@2")]
        public virtual IDataParameter CreateColumnParameter(object entity, PropertyInfo property) {
            // The declared types, not the arguments' runtime types, choose between the
            // two-argument and three-argument CreateColumnParameter overloads.
            System.Type[] paramTypes = new System.Type[2];
            System.Object[] paramValues = new System.Object[2];
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(PropertyInfo);
            // A shadow argument is swapped for its Target, while null and plain objects pass
            // through unchanged; for example, passing an accessor that wraps an entity sends the
            // entity itself.
            paramValues[0] = (((entity != null) 
                        && (entity is BaseShadow)) 
                        ? ((BaseShadow)(entity)).Target : entity);
            paramValues[1] = property;
            // The object result is cast to IDataParameter; a result of any other type makes the
            // cast throw.
            return ((IDataParameter)(m_privateObject.Invoke("CreateColumnParameter", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"CreateColumnParameter@3")]
        public virtual IDataParameter CreateColumnParameter(ColumnAttribute columnAttribute, string parameterName, object parameterValue) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            paramTypes[0] = typeof(ColumnAttribute);
            paramTypes[1] = typeof(string);
            // Declared as object, so a value of any type, or null, leaves the chosen overload the
            // same.
            paramTypes[2] = typeof(object);
            // The attribute and the name go through as given; only the value argument is
            // unwrapped.
            paramValues[0] = columnAttribute;
            paramValues[1] = parameterName;
            paramValues[2] = (((parameterValue != null) 
                        && (parameterValue is BaseShadow)) 
                        ? ((BaseShadow)(parameterValue)).Target : parameterValue);
            return ((IDataParameter)(m_privateObject.Invoke("CreateColumnParameter", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"CreateProcedureParameter@2")]
        public virtual IDataParameter CreateProcedureParameter(object entity, PropertyInfo property) {
            System.Type[] paramTypes = new System.Type[2];
            System.Object[] paramValues = new System.Object[2];
            // Same two-argument signature as the column overload, resolved here against
            // CreateProcedureParameter.
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(PropertyInfo);
            paramValues[0] = (((entity != null) 
                        && (entity is BaseShadow)) 
                        ? ((BaseShadow)(entity)).Target : entity);
            paramValues[1] = property;
            return ((IDataParameter)(m_privateObject.Invoke("CreateProcedureParameter", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"CreateProcedureParameter@3")]
        public virtual IDataParameter CreateProcedureParameter(ParameterAttribute parameterAttribute, string parameterName, object parameterValue) {
            System.Type[] paramTypes = new System.Type[3];
            System.Object[] paramValues = new System.Object[3];
            // ParameterAttribute, not ColumnAttribute, selects the procedure overload.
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

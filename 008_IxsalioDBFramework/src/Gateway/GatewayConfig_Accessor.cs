/*
 * Wraps an instance of the gateway config type so tests can read and set its non-public properties
 * and backing fields, and call one static method, through reflection. One PrivateType is built
 * once from an assembly name and a type name. It serves static calls and is paired with each
 * wrapped instance by AttachShadow. Instance members then go through the inherited
 * m_privateObject. Each member packs argument types and values into parallel arrays, invokes the
 * real member by its runtime name so exactly that signature is chosen, and casts the untyped
 * result back.
 */
namespace Ixsalio.DBFramework.Gateway {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data;
    using System.Data.OracleClient;
    
    
    /// <summary>This class is designed to provide quick access to private members.</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.GatewayConfig")]
    public class GatewayConfig_Accessor : BaseShadow {
        
        /// <summary>
        /// Shared by every instance of this accessor; it holds the reflected type used both for
        /// static invocation and for pairing targets in AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Static Constructor
        /// <summary>This sets up the members so they are only initialized once per Type rather than once per instance.</summary>
        static GatewayConfig_Accessor() {
            // Both strings must match the loaded assembly identity and the full type name; if this
            // lookup throws, the error surfaces as a TypeInitializationException on first use of
            // any static member of this class.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.GatewayConfig");
        }
        #endregion
        
        /// <summary>This creates the accessor using a <see cref="PrivateObject"/> for private members.</summary>
        /// <param name="privateTarget">A <see cref="PrivateObject"/> that will be used to access private members.</param>
        public GatewayConfig_Accessor(PrivateObject privateTarget) : 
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
        
        /// <summary>
        /// Members of the wrapped object are later looked up by name against the shadowed type, so
        /// pass an instance of that type.
        /// </summary>
        public static GatewayConfig_Accessor AttachShadow(object o) {
            return new GatewayConfig_Accessor(new PrivateObject(o, m_privateType));
        }
        
        /// <summary>This shadows the 'ConnectionString' property.</summary>
        [ShadowingAttribute("ConnectionString")]
        public string ConnectionString {
            // The number after @ in each ShadowingAttribute equals the shadowed member's parameter
            // count, with 0 for a getter and 1 for a setter.
            [ShadowingAttribute("get_ConnectionString@0")]
            get {
                // Empty type and value arrays select the parameterless getter.
                System.Type[] paramTypes = new System.Type[0];
                System.Object[] paramValues = new System.Object[0];
                // The result comes back as object; a null result passes through the string cast
                // unchanged.
                return ((string)(m_privateObject.Invoke("get_ConnectionString", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ConnectionString@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                System.Object[] paramValues = new System.Object[1];
                // The declared type, not the runtime type of value, selects the setter, so a null
                // string still resolves to set_ConnectionString.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ConnectionString", paramTypes, paramValues);
            }
        }
        
        /// <summary>This shadows the 'DatabaseType' property.</summary>
        [ShadowingAttribute("DatabaseType")]
        public Ixsalio.DBFramework.DatabaseType DatabaseType {
            [ShadowingAttribute("get_DatabaseType@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                System.Object[] paramValues = new System.Object[0];
                // Unboxes the returned object back into the enum.
                return ((Ixsalio.DBFramework.DatabaseType)(m_privateObject.Invoke("get_DatabaseType", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_DatabaseType@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                System.Object[] paramValues = new System.Object[1];
                paramTypes[0] = typeof(Ixsalio.DBFramework.DatabaseType);
                paramValues[0] = value;
                // Calls the real setter, so any logic inside it runs, unlike the _databaseType
                // shadow below.
                m_privateObject.Invoke("set_DatabaseType", paramTypes, paramValues);
            }
        }
        
        /// <summary>This shadows the 'CommandTimeout' property.</summary>
        [ShadowingAttribute("CommandTimeout")]
        public int CommandTimeout {
            [ShadowingAttribute("get_CommandTimeout@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                System.Object[] paramValues = new System.Object[0];
                // Unboxes to int; the stored timeout is returned as is, with no range check here.
                return ((int)(m_privateObject.Invoke("get_CommandTimeout", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_CommandTimeout@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                System.Object[] paramValues = new System.Object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_CommandTimeout", paramTypes, paramValues);
            }
        }


        /// <summary>This shadows the 'FindGatewayTypes' method.</summary>
        [ShadowingAttribute("FindGatewayTypes@1")]
        public static IList<Type> FindGatewayTypes(Assembly assembly) {
            // Static, so the call runs through m_privateType and needs no target instance and no
            // AttachShadow call.
            System.Type[] paramTypes = new System.Type[1];
            System.Object[] paramValues = new System.Object[1];
            paramTypes[0] = typeof(System.Reflection.Assembly);
            paramValues[0] = assembly;
            // The cast throws InvalidCastException if the real method's result does not implement
            // IList<Type>.
            return ((IList<Type> )(m_privateType.InvokeStatic("FindGatewayTypes", paramTypes, paramValues)));
        }
        
        /// <summary>This shadows the '_connectionString' field.</summary>
        [ShadowingAttribute("_connectionString")]
        public string _connectionString {
            get {
                // Reads the backing field directly, without calling get_ConnectionString.
                return ((string)(m_privateObject.GetField("_connectionString")));
            }
            set {
                // Writes the field directly, so any logic in set_ConnectionString is not run.
                m_privateObject.SetField("_connectionString", value);
            }
        }
        
        /// <summary>This shadows the '_databaseType' field.</summary>
        [ShadowingAttribute("_databaseType")]
        public Ixsalio.DBFramework.DatabaseType _databaseType {
            get {
                return ((Ixsalio.DBFramework.DatabaseType)(m_privateObject.GetField("_databaseType")));
            }
            set {
                m_privateObject.SetField("_databaseType", value);
            }
        }
        
        /// <summary>This shadows the '_commandTimeout' field.</summary>
        [ShadowingAttribute("_commandTimeout")]
        public int _commandTimeout {
            get {
                // Unboxes the raw field value to int.
                return ((int)(m_privateObject.GetField("_commandTimeout")));
            }
            set {
                // Any int is stored as given, with no validation on this path.
                m_privateObject.SetField("_commandTimeout", value);
            }
        }
    }
}

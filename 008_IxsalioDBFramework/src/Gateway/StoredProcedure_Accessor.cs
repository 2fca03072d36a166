/*
 * Lets callers reach members of the closed generic StoredProcedure`1 type in the
 * Ixsalio.DBFramework assembly by reflection, through MSTest's PrivateType and PrivateObject.
 * Static members go through one PrivateType built per closed T. These are InitializeGateway,
 * CreateTableCommandExecutor, ToDataParameters, the two output updaters and _config. Instance
 * members go through the PrivateObject given to the constructor or to AttachShadow. Each call
 * packs parallel arrays of parameter types and values: the Type array picks the exact overload and
 * the values follow in the same order. Arguments of type T that are accessors themselves are first
 * unwrapped to their Target, and out values are read back from the value array after the call.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    
    
    /// <summary>
    /// The only constructor takes a PrivateObject, so an accessor is normally made around an
    /// existing target, for example with StoredProcedure_Accessor&lt;A&gt;.AttachShadow(obj).
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.StoredProcedure`1")]
    public class StoredProcedure_Accessor<T> : BaseShadow, IStoredProcedure_Accessor, IGateway_Accessor
        where T : new()
    {
        
        /// <summary>
        /// Static fields of a generic class are separate for each closed type, so
        /// StoredProcedure_Accessor&lt;A&gt; and StoredProcedure_Accessor&lt;B&gt; each keep their
        /// own PrivateType.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static StoredProcedure_Accessor()
        {
            // GetTargetType maps the closed accessor type to the matching closed target type; its
            // FullName plus the assembly display name tell PrivateType which type to load.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null" ,BaseShadow.GetTargetType(typeof(StoredProcedure_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }

        /// <summary>
        /// BaseShadow keeps this PrivateObject as m_privateObject, and every instance member below
        /// reaches the wrapped target through it.
        /// </summary>
        public StoredProcedure_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetToShadow)
                    : base(targetToShadow)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Each call builds a new wrapper, so two calls on the same object give two accessor
        /// objects that share one target.
        /// </summary>
        public static StoredProcedure_Accessor<T> AttachShadow(object targetToShadow)
        {
                    return new StoredProcedure_Accessor<T>(new PrivateObject(targetToShadow, m_privateType));
        }
        
        [ShadowingAttribute("InitializeGateway@2")]
        public static void InitializeGateway(global::Ixsalio.DBFramework.DatabaseType dbType, string connectionString)
        {
                    // Two entries, DatabaseType then string, select this overload by exact
                    // signature; the one-argument GatewayConfig overload is a different target
                    // method under the same name.
                    Type[] paramTypes = new Type[2];
                    object[] paramValues = new object[2];
                    paramTypes[0] = typeof(global::Ixsalio.DBFramework.DatabaseType);
                    paramValues[0] = dbType;
                    paramTypes[1] = typeof(string);
                    paramValues[1] = connectionString;
                    m_privateType.InvokeStatic("InitializeGateway", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("InitializeGateway@1")]
        public static void InitializeGateway(global::Ixsalio.DBFramework.Gateway.GatewayConfig config)
        {
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    paramTypes[0] = typeof(global::Ixsalio.DBFramework.Gateway.GatewayConfig);
                    paramValues[0] = config;
                    // The overload is picked by the Type array, so a null config still reaches the
                    // GatewayConfig overload; no target instance is needed because this is a
                    // static call on the PrivateType.
                    m_privateType.InvokeStatic("InitializeGateway", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("InitializeInstance@1")]
        public void InitializeInstance(T entity)
        {
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    // GetTargetType turns T into the type the target method declares, which
                    // matters when T is itself an accessor type.
                    paramTypes[0] = BaseShadow.GetTargetType(typeof(T));
                    // An accessor argument is swapped for its Target, the real object; any other
                    // value, null included, is passed unchanged.
                    paramValues[0] = ((entity is BaseShadow) ? ((BaseShadow)((object)entity)).Target : entity );
                    // Instance call through m_privateObject, so it works on the wrapped target's
                    // own state.
                    m_privateObject.Invoke("InitializeInstance", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("CreateTableCommandExecutor@0")]
        public static global::Ixsalio.DBFramework.ITableCommandExecutor CreateTableCommandExecutor()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // Runs the static factory on the target type and casts the returned object to
                    // the interface; a null result stays null.
                    global::System.Object retVal = m_privateType.InvokeStatic("CreateTableCommandExecutor", paramTypes, paramValues);
                    return ((Ixsalio.DBFramework.ITableCommandExecutor)(retVal));
        }
        
        [ShadowingAttribute("BeginTransaction@0")]
        public bool BeginTransaction()
        {
                    // BeginTransaction, Commit and Rollback each run on the wrapped target, so a
                    // sequence called on one accessor acts on one target object; each bool result
                    // is unboxed from the returned object.
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    global::System.Object retVal = m_privateObject.Invoke("BeginTransaction", paramTypes, paramValues);
                    return ((bool)(retVal));
        }
        
        [ShadowingAttribute("Commit@0")]
        public bool Commit()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    global::System.Object retVal = m_privateObject.Invoke("Commit", paramTypes, paramValues);
                    return ((bool)(retVal));
        }
        
        [ShadowingAttribute("Rollback@0")]
        public bool Rollback()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    global::System.Object retVal = m_privateObject.Invoke("Rollback", paramTypes, paramValues);
                    return ((bool)(retVal));
        }
        
        [ShadowingAttribute("ExecuteNonQuery@0")]
        public int ExecuteNonQuery()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    global::System.Object retVal = m_privateObject.Invoke("ExecuteNonQuery", paramTypes, paramValues);
                    return ((int)(retVal));
        }
        
        [ShadowingAttribute("ExecuteReader@0")]
        public global::System.Data.IDataReader ExecuteReader()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // The reader comes back as the target produced it; CloseReader below takes it
                    // back as an IDataReader.
                    global::System.Object retVal = m_privateObject.Invoke("ExecuteReader", paramTypes, paramValues);
                    return ((global::System.Data.IDataReader)(retVal));
        }
        
        [ShadowingAttribute("CloseReader@1")]
        public void CloseReader(global::System.Data.IDataReader reader)
        {
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    // Declared as IDataReader so lookup matches the target's parameter type,
                    // whatever concrete reader is passed in.
                    paramTypes[0] = typeof(global::System.Data.IDataReader);
                    paramValues[0] = reader;
                    m_privateObject.Invoke("CloseReader", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("ExecuteDataTable@0")]
        public global::System.Data.DataTable ExecuteDataTable()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    global::System.Object retVal = m_privateObject.Invoke("ExecuteDataTable", paramTypes, paramValues);
                    return ((global::System.Data.DataTable)(retVal));
        }
        
        [ShadowingAttribute("ExecuteDataTable@0")]
        public global::System.Data.DataTable ExecuteDataTable<TTarget>()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // TTarget is passed as a generic type argument, so the target's generic
                    // ExecuteDataTable is closed over it and called instead of the non-generic
                    // overload above.
                    Type[] aGenTypes = new Type[1];
                    aGenTypes[0] = typeof(TTarget);
                    global::System.Object retVal = m_privateObject.Invoke("ExecuteDataTable", paramTypes, paramValues, aGenTypes);
                    return ((global::System.Data.DataTable)(retVal));
        }
        
        [ShadowingAttribute("ExecuteEntity@0")]
        public global::System.Collections.Generic.List<TTarget> ExecuteEntity<TTarget>()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    // As with ExecuteDataTable<TTarget>, TTarget closes the target's generic
                    // ExecuteEntity. The returned object is then cast to List<TTarget>, so the
                    // target must return that list type for the same TTarget.
                    Type[] aGenTypes = new Type[1];
                    aGenTypes[0] = typeof(TTarget);
                    global::System.Object retVal = m_privateObject.Invoke("ExecuteEntity", paramTypes, paramValues, aGenTypes);
                    global::System.Type returnType = typeof(System.Collections.Generic.List<TTarget>);
                    if (returnType.IsSubclassOf(typeof(BaseShadow)))
                    {
                        MethodInfo mi = returnType.GetMethod("AttachShadow");
                        retVal = mi.Invoke(null, new object[] { retVal });
                    }
                    return ((System.Collections.Generic.List<TTarget>)(retVal));
        }
        
        [ShadowingAttribute("ExecuteDataSet@0")]
        public global::System.Data.DataSet ExecuteDataSet()
        {
                    Type[] paramTypes = new Type[0];
                    object[] paramValues = new object[0];
                    global::System.Object retVal = m_privateObject.Invoke("ExecuteDataSet", paramTypes, paramValues);
                    return ((global::System.Data.DataSet)(retVal));
        }
        
        [ShadowingAttribute("GetProcedureDetails@4")]
        public void GetProcedureDetails(out global::Ixsalio.DBFramework.Gateway.ProcedureAttribute procedureAttribute, out global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute> parameterAttributes, out string sp, out global::System.Collections.Generic.List<global::System.Data.IDataParameter> dataParameters)
        {
                    Type[] paramTypes = new Type[4];
                    object[] paramValues = new object[4];
                    // MakeByRefType marks each of the four slots as by-reference so lookup matches
                    // the out parameters; the value slots are left null.
                    paramTypes[0] = BaseShadow.MakeByRefType(typeof(global::Ixsalio.DBFramework.Gateway.ProcedureAttribute));
                    paramTypes[1] = BaseShadow.MakeByRefType(typeof(global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute>));
                    paramTypes[2] = BaseShadow.MakeByRefType(typeof(string));
                    paramTypes[3] = BaseShadow.MakeByRefType(typeof(global::System.Collections.Generic.List<global::System.Data.IDataParameter>));
                    // After the call, reflection writes the out values back into paramValues,
                    // which is why each out parameter is read from the array in the same slot
                    // order.
                    m_privateObject.Invoke("GetProcedureDetails", paramTypes, paramValues);
                    procedureAttribute = ((global::Ixsalio.DBFramework.Gateway.ProcedureAttribute)(paramValues[0]));
                    parameterAttributes = ((global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute>)(paramValues[1]));
                    sp = ((string)(paramValues[2]));
                    dataParameters = ((global::System.Collections.Generic.List<global::System.Data.IDataParameter>)(paramValues[3]));
        }
        
        [ShadowingAttribute("ToDataParameters@1")]
        public static global::System.Collections.Generic.List<global::System.Data.IDataParameter> ToDataParameters(T entity)
        {
                    Type[] paramTypes = new Type[1];
                    object[] paramValues = new object[1];
                    // Uses the same T mapping and unwrapping as InitializeInstance, but the call
                    // is static, so the entity is converted without any wrapped target.
                    paramTypes[0] = BaseShadow.GetTargetType(typeof(T));
                    paramValues[0] = ((entity is BaseShadow) ? ((BaseShadow)((object)entity)).Target : entity );
                    global::System.Object retVal = m_privateType.InvokeStatic("ToDataParameters", paramTypes, paramValues);
                    return ((System.Collections.Generic.List<global::System.Data.IDataParameter>)(retVal));
        }
        
        [ShadowingAttribute("UpdateOutputProperties@3")]
        public static void UpdateOutputProperties(T entity, global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute> parameterAttributes, global::System.Collections.Generic.List<global::System.Data.IDataParameter> dataParameters)
        {
                    Type[] paramTypes = new Type[3];
                    object[] paramValues = new object[3];
                    // Three entries in the target's order: entity, the name-to-ParameterAttribute
                    // map, then the parameter list; the two collections are passed as given.
                    paramTypes[0] = BaseShadow.GetTargetType(typeof(T));
                    paramValues[0] = ((entity is BaseShadow) ? ((BaseShadow)((object)entity)).Target : entity );
                    paramTypes[1] = typeof(global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute>);
                    paramValues[1] = parameterAttributes;
                    paramTypes[2] = typeof(global::System.Collections.Generic.List<global::System.Data.IDataParameter>);
                    paramValues[2] = dataParameters;
                    m_privateType.InvokeStatic("UpdateOutputProperties", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("UpdateOutputProperty@3")]
        public static void UpdateOutputProperty(T entity, global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute> parameterAttributes, global::System.Data.IDataParameter outputParameter)
        {
                    Type[] paramTypes = new Type[3];
                    object[] paramValues = new object[3];
                    // Like UpdateOutputProperties, but with a single IDataParameter in place of
                    // the list, which is what tells the two methods apart in lookup.
                    paramTypes[0] = BaseShadow.GetTargetType(typeof(T));
                    paramValues[0] = ((entity is BaseShadow) ? ((BaseShadow)((object)entity)).Target : entity );
                    paramTypes[1] = typeof(global::System.Collections.Generic.Dictionary<string, global::Ixsalio.DBFramework.Gateway.ParameterAttribute>);
                    paramValues[1] = parameterAttributes;
                    paramTypes[2] = typeof(global::System.Data.IDataParameter);
                    paramValues[2] = outputParameter;
                    m_privateType.InvokeStatic("UpdateOutputProperty", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Write-only: the setter stores the unwrapped value into the target's private _entity
        /// field, and there is no getter here to read it back.
        /// </summary>
        [ShadowingAttribute("_entity")]
        public T _entity
        {
            set
            {
                m_privateObject.SetField("_entity", ((value is BaseShadow) ? ((BaseShadow)((object)value)).Target : value ));		
            }
        }
        
        [ShadowingAttribute("_tableCommandExecutor")]
        public global::Ixsalio.DBFramework.ITableCommandExecutor _tableCommandExecutor
        {
            get
            {
                        // Reads the private field directly rather than through any method, so it
                        // shows what the target currently holds.
                        global::System.Object retVal = m_privateObject.GetField("_tableCommandExecutor");
                        return ((Ixsalio.DBFramework.ITableCommandExecutor)(retVal));
            }
            set
            {
                m_privateObject.SetField("_tableCommandExecutor", value);		
            }
        }
        
        [ShadowingAttribute("_config")]
        public static global::Ixsalio.DBFramework.Gateway.GatewayConfig _config
        {
            get
            {
                        // _config is a static field on the target type, so it is read and written
                        // through the PrivateType for this closed T rather than through an
                        // instance.
                        global::System.Object retVal = m_privateType.GetStaticField("_config");
                        return ((Ixsalio.DBFramework.Gateway.GatewayConfig)(retVal));
            }
            set
            {
                m_privateType.SetStaticField("_config", value);		
            }
        }
    }
}

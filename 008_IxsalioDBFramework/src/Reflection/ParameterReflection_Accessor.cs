/*
 * Gives tests access to the static members of ParameterReflection, which turn an entity and a
 * DatabaseType into data parameters. Every method here is static and calls the real member through
 * the shared PrivateType, so no instance of the real class is needed. Each call unwraps an entity
 * that is itself an accessor and fixes the overload with an explicit types array. It then casts
 * the result to List<IDataParameter> or IDataParameter.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Ixsalio.DBFramework;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Data;

    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.ParameterReflection")]
    public class ParameterReflection_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static ParameterReflection_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.ParameterReflection");
        }

        public ParameterReflection_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ParameterReflection_Accessor AttachShadow(object target)
        {
            // An instance can be attached here, but every forwarded member below goes through
            // m_privateType and uses no wrapped instance.
            return new ParameterReflection_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("UpdateByIdPK@4")]
        public static List<IDataParameter> UpdateByIdPK(DatabaseType dbType, object entity, bool updatedById, List<string> propertyNames)
        {
            object[] args = new object[4];
            Type[] types = new Type[4];
            types[0] = typeof(DatabaseType);
            types[1] = typeof(object);
            types[2] = typeof(bool);
            types[3] = typeof(List<string>);
            // UpdateByIdPK takes the same four arguments in the same order as
            // PropertiesToParametersForUpdate, and only the invoked name differs.
            args[0] = dbType;
            // A null entity is passed through unchanged; only a non-null value is checked for
            // being a shadow.
            // When a test hands in another accessor, the underlying real object is passed
            // instead, because the shadowed method cannot accept the wrapper type.
            args[1] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            args[2] = updatedById;
            args[3] = propertyNames;
            // InvokeStatic runs on the type itself, and a null return stays null through the cast
            // to List<IDataParameter>.
            return (List<IDataParameter>) m_privateType.InvokeStatic("UpdateByIdPK", types, args);
        }

        [ShadowingAttribute("Insert@3")]
        public static List<IDataParameter> Insert(DatabaseType dbType, object entity, List<string> propertyNames)
        {
            object[] args = new object[3];
            Type[] types = new Type[3];
            types[0] = typeof(DatabaseType);
            types[1] = typeof(object);
            types[2] = typeof(List<string>);
            args[0] = dbType;
            // The entity is unwrapped the same way as in UpdateByIdPK, so a test may pass either
            // the real entity or its accessor.
            args[1] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            args[2] = propertyNames;
            return (List<IDataParameter>) m_privateType.InvokeStatic("Insert", types, args);
        }

        [ShadowingAttribute("GetIdentityParameter@3")]
        public static IDataParameter GetIdentityParameter(DatabaseType dbType, object entity, bool ouputIdentity)
        {
            object[] args = new object[3];
            Type[] types = new Type[3];
            types[0] = typeof(DatabaseType);
            types[1] = typeof(object);
            types[2] = typeof(bool);
            args[0] = dbType;
            args[1] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            // ouputIdentity is a plain bool and needs no unwrapping, so only the entity argument
            // is checked for a shadow.
            args[2] = ouputIdentity;
            // The single parameter comes back as IDataParameter, and a null return passes through
            // as null.
            return (IDataParameter) m_privateType.InvokeStatic("GetIdentityParameter", types, args);
        }

        [ShadowingAttribute("PropertiesToParametersForUpdate@4")]
        public static List<IDataParameter> PropertiesToParametersForUpdate(DatabaseType dbType, object entity, bool updatedById, List<string> propertyNames)
        {
            object[] args = new object[4];
            Type[] types = new Type[4];
            types[0] = typeof(DatabaseType);
            types[1] = typeof(object);
            types[2] = typeof(bool);
            types[3] = typeof(List<string>);
            args[0] = dbType;
            args[1] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            args[2] = updatedById;
            args[3] = propertyNames;
            // The update variant keeps the updatedById flag as its third argument, so its types
            // array has four entries.
            return (List<IDataParameter>) m_privateType.InvokeStatic("PropertiesToParametersForUpdate", types, args);
        }

        [ShadowingAttribute("PropertiesToParametersForInsert@3")]
        public static List<IDataParameter> PropertiesToParametersForInsert(DatabaseType dbType, object entity, List<string> propertyNames)
        {
            object[] args = new object[3];
            Type[] types = new Type[3];
            types[0] = typeof(DatabaseType);
            types[1] = typeof(object);
            types[2] = typeof(List<string>);
            args[0] = dbType;
            args[1] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            args[2] = propertyNames;
            // The insert variant has no updatedById flag, so its types array has three entries
            // rather than four.
            return (List<IDataParameter>) m_privateType.InvokeStatic("PropertiesToParametersForInsert", types, args);
        }
    }
}

/*
 * Lets test code call the static members of Ixsalio.DBFramework.Reflection.IdentityReflection by
 * reflection, through a shared MSTest PrivateType. Each wrapper builds an exact parameter type
 * list, unwraps shadow arguments to their targets and calls InvokeStatic. GetIdentity also copies
 * by-reference results back to its callers.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("Ixsalio.DBFramework.Reflection.IdentityReflection")]
    public class IdentityReflection_Accessor : BaseShadow
    {
        #region   Fields   

        /// <summary>
        /// This is set once by the static constructor and is read by every wrapper and by
        /// AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion   //   Fields   

        static IdentityReflection_Accessor()
        {
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Reflection.IdentityReflection");
        }

        #region   Constructors   

        public IdentityReflection_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        #endregion   //   Constructors   

        #region   Properties   

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion   //   Properties   

        #region   Method Shadows   

        /// <summary>
        /// Binds an existing object to the shared PrivateType so it can be wrapped as a shadow.
        /// </summary>
        public static IdentityReflection_Accessor AttachShadow(object target)
        {
            return new IdentityReflection_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("GetIdentityPropertyInfo@1")]
        public static System.Reflection.PropertyInfo GetIdentityPropertyInfo(System.Type type)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.Type);
            args[0] = type;
            return (System.Reflection.PropertyInfo)m_privateType.InvokeStatic("GetIdentityPropertyInfo", types, args);
        }

        [Shadowing("GetIdentityName@1")]
        public static string GetIdentityName(System.Type type)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.Type);
            args[0] = type;
            return (string)m_privateType.InvokeStatic("GetIdentityName", types, args);
        }

        [Shadowing("SetIdentityValue@2")]
        public static void SetIdentityValue(object entity, object value)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            types[1] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            // Both the entity and the value are unwrapped, so a shadow passed as either one is
            // replaced by its Target.
            args[1] = ((value is BaseShadow) ? ((BaseShadow)value).Target : value);
            m_privateType.InvokeStatic("SetIdentityValue", types, args);
        }

        [Shadowing("GetIdentity@3")]
        public static void GetIdentity(object entity, ref string identityName, ref object identityValue)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(object);
            // The by-reference types let lookup match ref parameters; plain typeof(string) would
            // not match them.
            types[1] = BaseShadow.MakeByRefType(typeof(string));
            types[2] = BaseShadow.MakeByRefType(typeof(object));
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            args[1] = identityName;
            args[2] = identityValue;
            m_privateType.InvokeStatic("GetIdentity", types, args);
            // Reflection writes ref results into the args array, so copying args[1] and args[2]
            // back is what lets the caller see the values the target set.
            identityName = (string)args[1];
            identityValue = args[2];
        }

        #endregion   //   Method Shadows   
    }
}

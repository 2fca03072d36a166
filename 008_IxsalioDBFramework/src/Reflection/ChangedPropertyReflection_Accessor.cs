/*
 * Lets tests call the static members of Ixsalio.DBFramework.Reflection.ChangedPropertyReflection
 * through an MSTest PrivateType, so no instance of that type is needed. Each method takes an
 * entity and first unwraps it if it is itself an accessor, so the target receives the real object.
 * It then invokes, with InvokeStatic, the static member whose single parameter is declared as
 * object.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;

namespace Ixsalio.DBFramework.Reflection
{
    /// <summary>
    ///执行 ChangedPropertyReflection 类的 TestShadow
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.ChangedPropertyReflection")]
    public class ChangedPropertyReflection_Accessor : BaseShadow
    {
        [NonSerialized()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.ChangedPropertyReflection");

        public ChangedPropertyReflection_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static new ChangedPropertyReflection_Accessor AttachShadow(object target)
        {
            return new ChangedPropertyReflection_Accessor(new PrivateObject(target, m_privateType));
        }

        #region 为用于方法” Ixsalio.DBFramework.Reflection.ChangedPropertyReflection.ClearChangedPropertyNames(System.Object) 生成的代理方法

        [ShadowingAttribute("ClearChangedPropertyNames@1")]
        public static void ClearChangedPropertyNames(object entity)
        {
            Type[] types = new Type[] { typeof(object) };
            // If entity is any BaseShadow accessor, its Target, the wrapped object, is passed
            // instead; otherwise entity goes through unchanged. Without this step the target
            // method would receive the accessor rather than the entity.
            object[] args = new object[] 
			{ 
				(entity is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)entity).Target : entity 
			};
            m_privateType.InvokeStatic("ClearChangedPropertyNames", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.Reflection.ChangedPropertyReflection.GetChangedPropertyNames(System.Object) 生成的代理方法

        [ShadowingAttribute("GetChangedPropertyNames@1")]
        public static List<string> GetChangedPropertyNames(object entity)
        {
            // A Type array holding typeof(object) matches the target's declared parameter,
            // whatever the runtime type of entity.
            Type[] types = new Type[] { typeof(object) };
            object[] args = new object[] 
			{ 
				(entity is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)entity).Target : entity 
			};
            // The List<string> cast is a reference cast, so a null result passes through as null.
            return (List<string>)m_privateType.InvokeStatic("GetChangedPropertyNames", types, args);
        }

        #endregion

        #region 为用于方法” Ixsalio.DBFramework.Reflection.ChangedPropertyReflection.ReflectChangedPropertyNames(System.Object) 生成的代理方法

        [ShadowingAttribute("ReflectChangedPropertyNames@1")]
        public static List<string> ReflectChangedPropertyNames(object entity)
        {
            Type[] types = new Type[] { typeof(object) };
            // Uses the same unwrapping as the other two methods, so passing an accessor or the raw
            // entity it wraps leads to the same call.
            object[] args = new object[] 
			{ 
				(entity is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)entity).Target : entity 
			};
            return (List<string>)m_privateType.InvokeStatic("ReflectChangedPropertyNames", types, args);
        }

        #endregion
    }
}

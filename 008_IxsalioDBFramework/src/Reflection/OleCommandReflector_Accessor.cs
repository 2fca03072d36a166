/*
 * Forwards the statement-building members of OleCommandReflector to a wrapped instance. Because
 * the accessor derives from CommandReflector_Accessor, tests can call these overrides through the
 * base accessor. Each override packs its arguments and their declared types into two parallel
 * arrays. It invokes the member of the same name on the target through m_privateObject and casts
 * the returned object to string. The accessor builds no SQL and checks no arguments, so every
 * result and every error comes from the target.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Ixsalio.DBFramework.Gateway;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;

    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.OleCommandReflector")]
    public class OleCommandReflector_Accessor : CommandReflector_Accessor
    {
        protected static PrivateType m_privateType;
        static OleCommandReflector_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.OleCommandReflector");
        }

        /// <summary>
        /// The PrivateObject passes up to CommandReflector_Accessor, which holds it for all the
        /// forwarded calls.
        /// </summary>
        public OleCommandReflector_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static OleCommandReflector_Accessor AttachShadow(object target)
        {
            return new OleCommandReflector_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Exists@2")]
        public override string Exists(Type entityType, string condition)
        {
            object[] args = new object[2];
            Type[] types = new Type[2];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            args[0] = entityType;
            args[1] = condition;
            // The types array, not the runtime values, decides which overload is called, so a null
            // condition still binds to the string parameter.
            return (string) this.m_privateObject.Invoke("Exists", types, args);
        }

        [ShadowingAttribute("SelectNextIdentity@1")]
        public override string SelectNextIdentity(Type entityType)
        {
            object[] args = new object[1];
            Type[] types = new Type[1];
            types[0] = typeof(Type);
            args[0] = entityType;
            // Only the entity type is forwarded, because the target's signature takes no entity
            // instance for this call.
            return (string) this.m_privateObject.Invoke("SelectNextIdentity", types, args);
        }

        [ShadowingAttribute("Insert@3")]
        public override string Insert(Type entityType, bool returnIdentity, List<string> propertyNames)
        {
            object[] args = new object[3];
            Type[] types = new Type[3];
            types[0] = typeof(Type);
            types[1] = typeof(bool);
            types[2] = typeof(List<string>);
            args[0] = entityType;
            args[1] = returnIdentity;
            // returnIdentity is boxed into the object array, and the bool entry in types keeps the
            // overload lookup exact.
            args[2] = propertyNames;
            return (string) this.m_privateObject.Invoke("Insert", types, args);
        }

        [ShadowingAttribute("SelectPaging@6")]
        public override string SelectPaging(Type entityType, string condition, Order order, int pageSize, int pageIndex, List<string> propertyNames)
        {
            object[] args = new object[6];
            Type[] types = new Type[6];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(Order);
            types[3] = typeof(int);
            types[4] = typeof(int);
            types[5] = typeof(List<string>);
            args[0] = entityType;
            args[1] = condition;
            args[2] = order;
            args[3] = pageSize;
            args[4] = pageIndex;
            args[5] = propertyNames;
            // pageSize and pageIndex are forwarded with no checks, so zero, negative or large
            // values reach the target exactly as the test gave them.
            return (string) this.m_privateObject.Invoke("SelectPaging", types, args);
        }

        [ShadowingAttribute("SelectTop@5")]
        public override string SelectTop(Type entityType, string condition, int topCount, Order order, List<string> propertyNames)
        {
            object[] args = new object[5];
            Type[] types = new Type[5];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(int);
            types[3] = typeof(Order);
            types[4] = typeof(List<string>);
            args[0] = entityType;
            args[1] = condition;
            args[2] = topCount;
            args[3] = order;
            args[4] = propertyNames;
            // The argument order differs from SelectPaging because topCount comes before order
            // here. The types array follows the same order, so swapping two entries would match no
            // method.
            return (string) this.m_privateObject.Invoke("SelectTop", types, args);
        }

        [ShadowingAttribute("GetUpdateColumnParameterPairs@3")]
        public override string GetUpdateColumnParameterPairs(Type entityType, bool updatedByPK, List<string> propertyNames)
        {
            object[] args = new object[3];
            Type[] types = new Type[3];
            types[0] = typeof(Type);
            types[1] = typeof(bool);
            types[2] = typeof(List<string>);
            args[0] = entityType;
            args[1] = updatedByPK;
            args[2] = propertyNames;
            // updatedByPK is forwarded as a boxed bool between the entity type and the property
            // list, matching the target's three-parameter signature.
            return (string) this.m_privateObject.Invoke("GetUpdateColumnParameterPairs", types, args);
        }
    }
}

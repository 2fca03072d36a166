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
            // The base accessor receives the same PrivateObject, so inherited and overridden
            // members act on one underlying object.
            return new OleCommandReflector_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Exists@2")]
        public override string Exists(Type entityType, string condition)
        {
            // These are instance calls through m_privateObject, so the accessor must have been
            // built over a real OleCommandReflector instance.
            object[] objArray1 = new object[2];
            Type[] types1 = new Type[2];
            types1[0] = typeof(Type);
            types1[1] = typeof(string);
            objArray1[0] = entityType;
            objArray1[1] = condition;
            return (string) this.m_privateObject.Invoke("Exists", types1, objArray1);
        }

        [ShadowingAttribute("SelectNextIdentity@1")]
        public override string SelectNextIdentity(Type entityType)
        {
            object[] objArray1 = new object[1];
            Type[] types1 = new Type[1];
            types1[0] = typeof(Type);
            objArray1[0] = entityType;
            return (string) this.m_privateObject.Invoke("SelectNextIdentity", types1, objArray1);
        }

        [ShadowingAttribute("Insert@3")]
        public override string Insert(Type entityType, bool returnIdentity, List<string> propertyNames)
        {
            object[] objArray1 = new object[3];
            Type[] types1 = new Type[3];
            types1[0] = typeof(Type);
            types1[1] = typeof(bool);
            types1[2] = typeof(List<string>);
            objArray1[0] = entityType;
            objArray1[1] = returnIdentity;
            objArray1[2] = propertyNames;
            return (string) this.m_privateObject.Invoke("Insert", types1, objArray1);
        }

        /// <summary>
        /// pageSize and pageIndex are passed through unchanged; any range rule on them belongs to
        /// the shadowed method, not to this wrapper.
        /// </summary>
        [ShadowingAttribute("SelectPaging@6")]
        public override string SelectPaging(Type entityType, string condition, Order order, int pageSize, int pageIndex, List<string> propertyNames)
        {
            // Argument order here, entityType, condition, order, pageSize, pageIndex,
            // propertyNames, differs from SelectTop, where the count comes before the order.
            object[] objArray1 = new object[6];
            Type[] types1 = new Type[6];
            types1[0] = typeof(Type);
            types1[1] = typeof(string);
            types1[2] = typeof(Order);
            types1[3] = typeof(int);
            types1[4] = typeof(int);
            types1[5] = typeof(List<string>);
            objArray1[0] = entityType;
            objArray1[1] = condition;
            objArray1[2] = order;
            objArray1[3] = pageSize;
            objArray1[4] = pageIndex;
            objArray1[5] = propertyNames;
            return (string) this.m_privateObject.Invoke("SelectPaging", types1, objArray1);
        }

        [ShadowingAttribute("SelectTop@5")]
        public override string SelectTop(Type entityType, string condition, int topCount, Order order, List<string> propertyNames)
        {
            object[] objArray1 = new object[5];
            Type[] types1 = new Type[5];
            types1[0] = typeof(Type);
            types1[1] = typeof(string);
            types1[2] = typeof(int);
            types1[3] = typeof(Order);
            types1[4] = typeof(List<string>);
            objArray1[0] = entityType;
            objArray1[1] = condition;
            objArray1[2] = topCount;
            objArray1[3] = order;
            objArray1[4] = propertyNames;
            return (string) this.m_privateObject.Invoke("SelectTop", types1, objArray1);
        }

        [ShadowingAttribute("GetUpdateColumnParameterPairs@3")]
        public override string GetUpdateColumnParameterPairs(Type entityType, bool updatedByPK, List<string> propertyNames)
        {
            object[] objArray1 = new object[3];
            Type[] types1 = new Type[3];
            types1[0] = typeof(Type);
            types1[1] = typeof(bool);
            types1[2] = typeof(List<string>);
            objArray1[0] = entityType;
            objArray1[1] = updatedByPK;
            objArray1[2] = propertyNames;
            return (string) this.m_privateObject.Invoke("GetUpdateColumnParameterPairs", types1, objArray1);
        }
    }
}

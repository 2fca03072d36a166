/*
 * Forwards the transaction and execution members of the IStoredProcedure interface to a wrapped
 * object by reflection, so tests can call them through the IStoredProcedure_Accessor and
 * IGateway_Accessor interfaces. The static PrivateType is set once. Each instance holds a
 * PrivateObject from its constructor or from AttachShadow. Every method fills parameter-type and
 * argument arrays that match the target signature, calls Invoke by name and casts the result. The
 * generic methods also pass TTarget as a type argument so the matching generic method is bound.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class IStoredProcedure_Impl : BaseShadow, IStoredProcedure_Accessor, IGateway_Accessor
    {
        protected static PrivateType m_privateType;

        static IStoredProcedure_Impl()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.IStoredProcedure");
        }

        public IStoredProcedure_Impl(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [ShadowingAttribute("BeginTransaction@0")]
        public virtual bool BeginTransaction()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // The cast unboxes the returned object; a null result would throw here because bool
            // cannot hold null.
            return ((bool)(m_privateObject.Invoke("BeginTransaction", parameterTypes, arguments)));
        }

        [ShadowingAttribute("Commit@0")]
        public virtual bool Commit()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            return ((bool)(m_privateObject.Invoke("Commit", parameterTypes, arguments)));
        }

        [ShadowingAttribute("Rollback@0")]
        public virtual bool Rollback()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            return ((bool)(m_privateObject.Invoke("Rollback", parameterTypes, arguments)));
        }

        [ShadowingAttribute("ExecuteNonQuery@0")]
        public virtual int ExecuteNonQuery()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // The int result is unboxed under the same rule, so a null from the target throws.
            return ((int)(m_privateObject.Invoke("ExecuteNonQuery", parameterTypes, arguments)));
        }

        [ShadowingAttribute("ExecuteReader@0")]
        public virtual IDataReader ExecuteReader()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // The reader comes back unwrapped, and CloseReader below hands it back to the target.
            return ((IDataReader)(m_privateObject.Invoke("ExecuteReader", parameterTypes, arguments)));
        }

        [ShadowingAttribute("CloseReader@1")]
        public virtual void CloseReader(IDataReader reader)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            // Declaring IDataReader here, rather than relying on the argument's runtime type, lets
            // the overload resolve even when reader is null.
            parameterTypes[0] = typeof(IDataReader);
            arguments[0] = reader;
            m_privateObject.Invoke("CloseReader", parameterTypes, arguments);
        }

        [ShadowingAttribute("ExecuteDataTable@0")]
        public virtual DataTable ExecuteDataTable()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            return ((DataTable)(m_privateObject.Invoke("ExecuteDataTable", parameterTypes, arguments)));
        }

        [ShadowingAttribute("ExecuteDataTable@0")]
        public virtual DataTable ExecuteDataTable<TTarget>()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            Type[] typeArguments = new Type[1];
            // The one-element array fills the single generic slot; for example,
            // ExecuteDataTable<Foo>() binds the target's ExecuteDataTable<Foo>. Both
            // ExecuteDataTable shadows carry the tag "ExecuteDataTable@0", and only these type
            // arguments tell them apart at invoke time.
            typeArguments[0] = typeof(TTarget);
            return ((DataTable)(m_privateObject.Invoke("ExecuteDataTable", parameterTypes, arguments, typeArguments)));
        }

        [ShadowingAttribute("ExecuteEntity@0")]
        public virtual List<TTarget> ExecuteEntity<TTarget>()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(TTarget);
            object result = m_privateObject.Invoke("ExecuteEntity", parameterTypes, arguments, typeArguments);
            // The result is wrapped with the expected type's static AttachShadow only when that
            // type derives from BaseShadow; otherwise the object from the target is cast as is.
            Type resultType = typeof(List<TTarget>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachMethod = resultType.GetMethod("AttachShadow");
                object[] attachArguments = new object[1];
                attachArguments[0] = result;
                result = attachMethod.Invoke(null, attachArguments);
            }
            // Throws InvalidCastException if the target returns an object that is not a
            // List<TTarget>.
            return ((List<TTarget>)(result));
        }

        [ShadowingAttribute("ExecuteDataSet@0")]
        public virtual DataSet ExecuteDataSet()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            return ((DataSet)(m_privateObject.Invoke("ExecuteDataSet", parameterTypes, arguments)));
        }

        public static IStoredProcedure_Impl AttachShadow(object target)
        {
            // Wraps an existing object so the forwarding methods above act on it.
            return new IStoredProcedure_Impl(new PrivateObject(target, m_privateType));
        }
    }
}

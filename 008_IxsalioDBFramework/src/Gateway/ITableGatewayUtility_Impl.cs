/*
 * Lets test code call the members of a table gateway utility type through reflection, with one
 * typed method for each overload. The static constructor resolves the target type once for each
 * closed T and stores it as a PrivateType. AttachShadow wraps any instance of that type in a
 * PrivateObject and returns a shadow over it. Each forwarding method builds an exact
 * parameter-type array and an argument array, unwraps shadow arguments with GetTarget, invokes the
 * member of the same name, and casts the boxed result to int. Overloads with an out Transaction
 * read it back from the argument array after the call.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The new() constraint on T is required by the accessor interface this class implements, and
    /// every closed T gets its own static state.
    /// </summary>
    public class ITableGatewayUtility_Impl<T> : BaseShadow, ITableGatewayUtility_Accessor<T> where T: new()
    {
        /// <summary>
        /// A static field of a generic class exists once per closed type, so
        /// ITableGatewayUtility_Impl&lt;A&gt; and ITableGatewayUtility_Impl&lt;B&gt; each hold
        /// their own PrivateType, set only by the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;

        static ITableGatewayUtility_Impl()
        {
            // GetTargetType maps the closed shadow type to the type it stands for, and that type's
            // FullName is paired with the assembly name so PrivateType can load it by name. An
            // exception here surfaces as TypeInitializationException on any later use of this
            // closed type.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(ITableGatewayUtility_Impl<>).MakeGenericType(typeof(T))).FullName);
        }

        /// <summary>
        /// AttachShadow builds the PrivateObject with the matching PrivateType, while a
        /// PrivateObject built elsewhere is passed on to the base as given.
        /// </summary>
        public ITableGatewayUtility_Impl(PrivateObject obj) : base(obj)
        {
        }

        /// <summary>
        /// Returns the PrivateType the static constructor built for this T.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ITableGatewayUtility_Impl<T> AttachShadow(object target)
        {
            // The target has to be an instance of the shadowed type, because PrivateObject binds
            // it to m_privateType.
            return new ITableGatewayUtility_Impl<T>(new PrivateObject(target, m_privateType));
        }

        private static object GetTarget(object value)
        {
            // A shadow argument is replaced by the object it wraps, so reflection receives the
            // real instance. Any other value, null included, passes through unchanged.
            BaseShadow shadow = value as BaseShadow;
            return shadow != null ? shadow.Target : value;
        }

        [Shadowing("AddNew@4")]
        public virtual int AddNew(Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor commandReflector, T entity, bool returnIdentity)
        {
            // The Type array has to match the hidden member's declared parameters exactly for
            // Invoke to pick this overload. The reflector is listed as ICommandReflector rather
            // than its accessor type, and the entity is listed as its mapped target type.
            Type[] types = new Type[] { typeof(Ixsalio.DBFramework.ITableCommandExecutor), typeof(Ixsalio.DBFramework.Reflection.ICommandReflector), BaseShadow.GetTargetType(typeof(T)), typeof(bool) };
            // The executor is passed unchanged, while the reflector and the entity are unwrapped
            // in case they are shadows.
            object[] args = new object[] { tableCommandExecutor, GetTarget(commandReflector), GetTarget(entity), returnIdentity };
            // The cast unboxes the result, so a return value that is not an int would throw
            // InvalidCastException.
            return ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
        }

        [Shadowing("AddNew@2")]
        public virtual int AddNew(IList<T> entities, out Transaction transaction)
        {
            // MakeByRefType marks the second parameter as out, which lets the signature match the
            // hidden member.
            Type[] types = new Type[] { typeof(IList<T>), BaseShadow.MakeByRefType(typeof(Transaction)) };
            // Slot 1 holds a null placeholder, and Invoke writes the out value back into this same
            // array.
            object[] args = new object[] { entities, null };
            int retVal = ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
            // The array index has to equal the out parameter's position in types. For example, if
            // the Transaction slot moved to index 2, this read would fail.
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("AddNew@1")]
        public virtual int AddNew(IList<T> entities)
        {
            // The list is passed as-is and its type is not mapped, unlike the single-entity
            // overloads.
            Type[] types = new Type[] { typeof(IList<T>) };
            object[] args = new object[] { entities };
            return ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
        }

        [Shadowing("AddNew@3")]
        public virtual int AddNew(IList<T> entities, bool returnIdentity, out Transaction transaction)
        {
            Type[] types = new Type[] { typeof(IList<T>), typeof(bool), BaseShadow.MakeByRefType(typeof(Transaction)) };
            // Here the out placeholder sits at index 2, after the list and the flag.
            object[] args = new object[] { entities, returnIdentity, null };
            int retVal = ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
            // The value is read from index 2 to match the placeholder above.
            transaction = ((Transaction)(args[2]));
            return retVal;
        }

        /// <summary>
        /// In every overload here, the number after @ equals the parameter count, so several
        /// overloads share a tag such as AddNew@2. The Type array is what tells them apart in the
        /// Invoke call.
        /// </summary>
        [Shadowing("AddNew@2")]
        public virtual int AddNew(IList<T> entities, bool returnIdentity)
        {
            Type[] types = new Type[] { typeof(IList<T>), typeof(bool) };
            object[] args = new object[] { entities, returnIdentity };
            return ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
        }

        [Shadowing("AddNew@2")]
        public virtual int AddNew(T entity, out Transaction transaction)
        {
            // The entity slot uses the mapped target type, and the out Transaction follows at
            // index 1.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { GetTarget(entity), null };
            int retVal = ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
            // The value is read only after Invoke returns, because the reflected call fills
            // args[1].
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("AddNew@1")]
        public virtual int AddNew(T entity)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)) };
            object[] args = new object[] { GetTarget(entity) };
            return ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
        }

        [Shadowing("AddNew@3")]
        public virtual int AddNew(T entity, bool returnIdentity, out Transaction transaction)
        {
            // This signature is entity, flag and out Transaction, so the out value lands at index
            // 2.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(bool), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { GetTarget(entity), returnIdentity, null };
            int retVal = ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
            // Index 2 matches the placeholder built two lines up.
            transaction = ((Transaction)(args[2]));
            return retVal;
        }

        [Shadowing("AddNew@2")]
        public virtual int AddNew(T entity, bool returnIdentity)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(bool) };
            object[] args = new object[] { GetTarget(entity), returnIdentity };
            return ((int)(this.m_privateObject.Invoke("AddNew", types, args)));
        }

        [Shadowing("Delete@1")]
        public virtual int Delete(string condition)
        {
            // The condition string is forwarded unchanged, and a null condition reaches the hidden
            // member as null.
            Type[] types = new Type[] { typeof(string) };
            object[] args = new object[] { condition };
            return ((int)(this.m_privateObject.Invoke("Delete", types, args)));
        }

        [Shadowing("Delete@2")]
        public virtual int Delete(string condition, out Transaction transaction)
        {
            Type[] types = new Type[] { typeof(string), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { condition, null };
            // The result is captured first, then the out Transaction is copied from args[1].
            int retVal = ((int)(this.m_privateObject.Invoke("Delete", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("DeleteById@1")]
        public virtual int DeleteById(IList<T> entities)
        {
            // As with AddNew, list overloads pass the list object itself without unwrapping its
            // elements.
            Type[] types = new Type[] { typeof(IList<T>) };
            object[] args = new object[] { entities };
            return ((int)(this.m_privateObject.Invoke("DeleteById", types, args)));
        }

        [Shadowing("DeleteById@1")]
        public virtual int DeleteById(T entity)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)) };
            object[] args = new object[] { GetTarget(entity) };
            return ((int)(this.m_privateObject.Invoke("DeleteById", types, args)));
        }

        [Shadowing("DeleteById@2")]
        public virtual int DeleteById(T entity, out Transaction transaction)
        {
            // DeleteById with an out Transaction follows the same pattern: the mapped entity type,
            // then a by-ref Transaction at index 1.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { GetTarget(entity), null };
            int retVal = ((int)(this.m_privateObject.Invoke("DeleteById", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("DeleteById@2")]
        public virtual int DeleteById(IList<T> entities, out Transaction transaction)
        {
            Type[] types = new Type[] { typeof(IList<T>), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { entities, null };
            // Invoke returns the boxed count, and args[1] now holds the Transaction written by the
            // hidden member.
            int retVal = ((int)(this.m_privateObject.Invoke("DeleteById", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("DeleteByPK@2")]
        public virtual int DeleteByPK(T entity, out Transaction transaction)
        {
            // The entity is unwrapped and typed by its target type, so a shadowed entity still
            // matches the hidden signature.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { GetTarget(entity), null };
            int retVal = ((int)(this.m_privateObject.Invoke("DeleteByPK", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("DeleteByPK@1")]
        public virtual int DeleteByPK(IList<T> entities)
        {
            Type[] types = new Type[] { typeof(IList<T>) };
            object[] args = new object[] { entities };
            // The boxed result is unboxed to int, as in every forwarding method.
            return ((int)(this.m_privateObject.Invoke("DeleteByPK", types, args)));
        }

        [Shadowing("DeleteByPK@1")]
        public virtual int DeleteByPK(T entity)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)) };
            object[] args = new object[] { GetTarget(entity) };
            return ((int)(this.m_privateObject.Invoke("DeleteByPK", types, args)));
        }

        [Shadowing("DeleteByPK@2")]
        public virtual int DeleteByPK(IList<T> entities, out Transaction transaction)
        {
            Type[] types = new Type[] { typeof(IList<T>), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { entities, null };
            // The Transaction is read from args[1] after the call.
            int retVal = ((int)(this.m_privateObject.Invoke("DeleteByPK", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("Update@2")]
        public virtual int Update(T entity, string condition)
        {
            // The entity comes first and the condition string second, and this order has to match
            // the hidden Update signature.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(string) };
            object[] args = new object[] { GetTarget(entity), condition };
            return ((int)(this.m_privateObject.Invoke("Update", types, args)));
        }

        [Shadowing("Update@3")]
        public virtual int Update(T entity, string condition, out Transaction transaction)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(string), BaseShadow.MakeByRefType(typeof(Transaction)) };
            // The out placeholder is the third slot, so the value is read back from args[2].
            object[] args = new object[] { GetTarget(entity), condition, null };
            int retVal = ((int)(this.m_privateObject.Invoke("Update", types, args)));
            transaction = ((Transaction)(args[2]));
            return retVal;
        }

        [Shadowing("UpdateById@1")]
        public virtual int UpdateById(T entity)
        {
            // Single-entity UpdateById forwards the unwrapped entity, typed by its mapped target
            // type.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)) };
            object[] args = new object[] { GetTarget(entity) };
            return ((int)(this.m_privateObject.Invoke("UpdateById", types, args)));
        }

        [Shadowing("UpdateById@2")]
        public virtual int UpdateById(T entity, out Transaction transaction)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { GetTarget(entity), null };
            // The call fills args[1], which is read on the next line.
            int retVal = ((int)(this.m_privateObject.Invoke("UpdateById", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("UpdateById@1")]
        public virtual int UpdateById(IList<T> entities)
        {
            Type[] types = new Type[] { typeof(IList<T>) };
            object[] args = new object[] { entities };
            return ((int)(this.m_privateObject.Invoke("UpdateById", types, args)));
        }

        [Shadowing("UpdateById@2")]
        public virtual int UpdateById(IList<T> entities, out Transaction transaction)
        {
            Type[] types = new Type[] { typeof(IList<T>), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { entities, null };
            // After the list overload returns, args[1] carries the Transaction.
            int retVal = ((int)(this.m_privateObject.Invoke("UpdateById", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("UpdateByPK@2")]
        public virtual int UpdateByPK(T entity, out Transaction transaction)
        {
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { GetTarget(entity), null };
            int retVal = ((int)(this.m_privateObject.Invoke("UpdateByPK", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

        [Shadowing("UpdateByPK@1")]
        public virtual int UpdateByPK(T entity)
        {
            // The entity passes through GetTarget so that a shadow wrapper is not handed to
            // reflection.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)) };
            object[] args = new object[] { GetTarget(entity) };
            return ((int)(this.m_privateObject.Invoke("UpdateByPK", types, args)));
        }

        [Shadowing("UpdateByPK@1")]
        public virtual int UpdateByPK(IList<T> entities)
        {
            Type[] types = new Type[] { typeof(IList<T>) };
            object[] args = new object[] { entities };
            return ((int)(this.m_privateObject.Invoke("UpdateByPK", types, args)));
        }

        [Shadowing("UpdateByPK@2")]
        public virtual int UpdateByPK(IList<T> entities, out Transaction transaction)
        {
            Type[] types = new Type[] { typeof(IList<T>), BaseShadow.MakeByRefType(typeof(Transaction)) };
            object[] args = new object[] { entities, null };
            // The last overload reads its out Transaction from args[1], like the other
            // two-parameter out forms.
            int retVal = ((int)(this.m_privateObject.Invoke("UpdateByPK", types, args)));
            transaction = ((Transaction)(args[1]));
            return retVal;
        }

    }
}
